using System;
using System.ServiceModel;

namespace RennoVan.ZalmeZoServer
{
    public class Flug
    {
        public Int32 FlugId { get; set; }
        public String Abflugort { get; set; }
        public String Zielort { get; set; }
        public DateTime Datum { get; set; }
        public Int32 FreiePlaetze { get; set; }
    }

    public class Passagier
    {
        public Int32 PassagierId { get; set; }
        public String Vorname { get; set; }
        public String Name { get; set; }
        public Byte[] Foto { get; set; }
    }

    [MessageContract()]
    public class GetFlugAnfrage
    {
        [MessageBodyMember()] public Int32 FlugId;
    }

    [MessageContract()]
    public class GetFlugAntwort
    {
        [MessageBodyMember()] public Flug Flug;
    }

    [MessageContract()]
    public class GetFluegeAnfrage
    {
        [MessageBodyMember()] public String Abflugort;
        [MessageBodyMember()] public String Zielort;
    }

    [MessageContract()]
    public class GetFluegeAntwort
    {
        [MessageBodyMember()] public Flug[] Fluege;
    }

    [MessageContract()]
    public class GetFlughaefenAnfrage
    {
    }

    [MessageContract()]
    public class GetFlughaefenAntwort
    {
        [MessageBodyMember()] public String[] Flughaefen;
    }

    [MessageContract()]
    public class GetPassagierAnfrage
    {
        [MessageBodyMember()] public Int32 PassagierId;
    }

    [MessageContract()]
    public class GetPassagierAntwort
    {
        [MessageBodyMember()] public Passagier Passagier;
    }

    [MessageContract()]
    public class GetPassagiereAnfrage
    {
    }

    [MessageContract()]
    public class GetPassagiereAntwort
    {
        [MessageBodyMember()] public Passagier[] Passagiere;
    }

    [MessageContract()]
    public class SavePassagierSetAnfrage
    {
        [MessageBodyMember()] public Passagier[] Passagiere;
    }

    [MessageContract()]
    public class SavePassagierSetAntwort
    {
        [MessageBodyMember()] public Passagier[] Passagiere;
    }

    [MessageContract()]
    public class CreateBuchungAnfrage
    {
        [MessageBodyMember()] public Int32 FlugId;
        [MessageBodyMember()] public Int32 PassagierId;
    }

    [MessageContract()]
    public class GetFotoAnfrage
    {
        [MessageBodyMember()] public Int32 PassagierId;
    }

    [MessageContract()]
    public class GetFotoAntwort
    {
        [MessageBodyMember()] public Byte[] Foto;
    }
}
