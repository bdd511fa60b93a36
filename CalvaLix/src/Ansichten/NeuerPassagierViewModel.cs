/*
 * Backs a new-passenger form whose save command sends the form's passenger to the booking service
 * over basic HTTP at Adresse, then raises the exit event with the passenger the server returned.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using RennoVan.ZalmeZoServer;

namespace CalvaLix.Ansichten
{
    public class NeuerPassagierViewModel : INotifyPropertyChanged
    {
        public static String Adresse = "http://localhost:8733/BuchungsService.svc";
        public Passagier Passagier { get; } = new Passagier();
        public ActionCommand SpeichernCommand { get; set; }
        public event Action<Passagier> NeuerPassagierViewModelExit;

        public NeuerPassagierViewModel()
        {
            SpeichernCommand = new ActionCommand(Speichern);
        }

        private void Speichern()
        {
            var dienst = new ChannelFactory<IBuchungsService>(new BasicHttpBinding(), Adresse).CreateChannel();
            // The call is asynchronous, so Speichern returns at once; the callback runs when the
            // reply arrives and passes on the returned passenger, which carries the
            // server-assigned ID.
            dienst.BeginSavePassagierSet(new SavePassagierSetAnfrage { Passagiere = new[] { Passagier } },
                ergebnis => NeuerPassagierViewModelExit?.Invoke(dienst.EndSavePassagierSet(ergebnis).Passagiere[0]), null);
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
