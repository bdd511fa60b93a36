/*
 * Holds the passenger, possibly null, that a booking view shows, fixed by the constructor.
 */
using System.ComponentModel;
using RennoVan.ZalmeZoServer;

namespace CalvaLix.Ansichten
{
    public class BuchungViewModel : INotifyPropertyChanged
    {
        public Passagier Passagier { get; }

        public BuchungViewModel(Passagier passagier)
        {
            Passagier = passagier;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
