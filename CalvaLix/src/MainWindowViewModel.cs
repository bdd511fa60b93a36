/*
 * Keeps the view model the main window shows and swaps it through commands, raising
 * PropertyChanged so bindings pick up each swap. The constructor wires both commands and starts
 * with a BuchungViewModel built from null. NeuerPassagierCommand shows a NeuerPassagierViewModel,
 * whose exit event then replaces it with a BuchungViewModel for the passagier it hands over.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using CalvaLix.Ansichten;
using PririNo;
using System.Windows.Browser;

namespace CalvaLix
{
    public class MainWindowViewModel:INotifyPropertyChanged
    {
        private INotifyPropertyChanged activeAnsichtViewModel;
        public INotifyPropertyChanged ActiveAnsichtViewModel
        {
            get { return activeAnsichtViewModel; }
            set
            {
                activeAnsichtViewModel = value;
                // Raises the notification on every set, even when the same instance is assigned
                // again.
                OnPropertyChanged("ActiveAnsichtViewModel");
            }
        }
        public ActionCommand EndeCommand { get; set; }
        private void Ende()
        {
            if (Application.Current.IsRunningOutOfBrowser)
            {
                Application.Current.MainWindow.Close();
            }
            else
            {
                // In the browser, asks the hosting page to run its window close function through
                // the HTML bridge.
                HtmlPage.Window.Invoke("close");
            }
        }
        public ActionCommand NeuerPassagierCommand { get; set; }
        private void NeuerPassagier()
        {
            var neuerPassagierViewModel = new NeuerPassagierViewModel();
            ActiveAnsichtViewModel = neuerPassagierViewModel;
            // Each command run makes a fresh instance, so this handler belongs to that instance
            // alone.
            neuerPassagierViewModel.NeuerPassagierViewModelExit += (passagier) => ActiveAnsichtViewModel = new BuchungViewModel(passagier);
        }
        public MainWindowViewModel()
        {
            NeuerPassagierCommand = new ActionCommand(NeuerPassagier);
            EndeCommand = new ActionCommand(Ende);
            ActiveAnsichtViewModel = new BuchungViewModel(null);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Skips raising when nothing has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
