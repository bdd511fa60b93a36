using System;
using PririNo;
using RennoVan.ZalmeZoServer;
using Xunit;

public class BuchungsTests
{
    static readonly BuchungsService Dienst = (BuchungsService)Program.Starten("http://localhost:8733/BuchungsService.svc").SingletonInstance;

    [Fact]
    public void FluegeFinden()
    {
        Assert.Equal(new[] { "Wien", "Berlin", "Paris" }, Dienst.GetFlughaefen(new GetFlughaefenAnfrage()).Flughaefen);
        var flug = Assert.Single(Dienst.GetFluege(new GetFluegeAnfrage { Abflugort = "Wien", Zielort = "Paris" }).Fluege);
        Assert.Equal("Paris", Dienst.GetFlug(new GetFlugAnfrage { FlugId = flug.FlugId }).Flug.Zielort);
    }

    [Fact]
    public void PassagiereUndBuchung()
    {
        var passagier = new Passagier { Vorname = "Anna", Name = "Berger", Foto = new Byte[] { 7, 8 } };
        var id = Dienst.SavePassagierSet(new SavePassagierSetAnfrage { Passagiere = new[] { passagier } }).Passagiere[0].PassagierId;
        Assert.Equal("Berger", Dienst.GetPassagier(new GetPassagierAnfrage { PassagierId = id }).Passagier.Name);
        Assert.Contains(Dienst.GetPassagiere(new GetPassagiereAnfrage()).Passagiere, p => p.PassagierId == id);
        Assert.Equal(new Byte[] { 7, 8 }, Dienst.GetFoto(new GetFotoAnfrage { PassagierId = id }).Foto);
        Assert.Equal("Gebucht", Dienst.CreateBuchung(new CreateBuchungAnfrage { FlugId = 2, PassagierId = id }).Status);
        Assert.Equal("Ausgebucht", Dienst.CreateBuchung(new CreateBuchungAnfrage { FlugId = 2, PassagierId = id }).Status);
        Assert.Equal("Flug oder Passagier unbekannt", Dienst.CreateBuchung(new CreateBuchungAnfrage { FlugId = 9, PassagierId = id }).Status);
    }
}
