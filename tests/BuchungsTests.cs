/*
 * Tests the booking service both by direct calls and through the client view models over HTTP. The
 * static constructor starts one host at the client's address and keeps its instance, so direct and
 * HTTP calls share the same lists and seat counts across every test. The last test also uses the
 * stubbed Silverlight objects to check how the end command closes the app.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using CalvaLix;
using CalvaLix.Ansichten;
using PririNo;
using RennoVan.ZalmeZoServer;
using Xunit;

public class BuchungsTests
{
    static readonly BuchungsService Dienst;

    static BuchungsTests()
    {
        Dienst = (BuchungsService)Program.Starten(NeuerPassagierViewModel.Adresse).SingletonInstance;
    }

    [Fact]
    public void FluegeFinden()
    {
        // Order follows Distinct over the routes Wien-Berlin and Wien-Paris.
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
        // Flight 2 has one seat, so this takes it and the next identical call is refused.
        Assert.Equal("Gebucht", Dienst.CreateBuchung(new CreateBuchungAnfrage { FlugId = 2, PassagierId = id }).Status);
        Assert.Equal("Ausgebucht", Dienst.CreateBuchung(new CreateBuchungAnfrage { FlugId = 2, PassagierId = id }).Status);
        Assert.Equal("Flug oder Passagier unbekannt", Dienst.CreateBuchung(new CreateBuchungAnfrage { FlugId = 9, PassagierId = id }).Status);
    }

    [Fact]
    public void NeuerPassagierUndEnde()
    {
        var main = new MainWindowViewModel();
        Assert.Null(Assert.IsType<BuchungViewModel>(main.ActiveAnsichtViewModel).Passagier);
        main.NeuerPassagierCommand.Execute(null);
        var formular = Assert.IsType<NeuerPassagierViewModel>(main.ActiveAnsichtViewModel);
        formular.Passagier.Name = "Huber";
        formular.SpeichernCommand.Execute(null);
        // Saving returns before the reply, so wait up to ten seconds for the callback to replace
        // the form.
        SpinWait.SpinUntil(() => main.ActiveAnsichtViewModel != formular, 10000);
        var passagier = Assert.IsType<BuchungViewModel>(main.ActiveAnsichtViewModel).Passagier;
        // The passenger shown carries the server-assigned ID, so the direct lookup finds the saved
        // name.
        Assert.Equal("Huber", Dienst.GetPassagier(new GetPassagierAnfrage { PassagierId = passagier.PassagierId }).Passagier.Name);
        // In the browser the end command only asks the page window to invoke close; out of browser
        // it closes the main window.
        main.EndeCommand.Execute(null);
        Assert.Equal("close", HtmlPage.Window.Invoked);
        Assert.False(Application.Current.MainWindow.IsClosed);
        Application.Current.IsRunningOutOfBrowser = true;
        main.EndeCommand.Execute(null);
        Assert.True(Application.Current.MainWindow.IsClosed);
    }
}
