// Stand-in for the Silverlight runtime, which can't run here: what MainWindowViewModel calls, recording what is asked.

namespace System.Windows
{
    public class Application
    {
        public static Application Current { get; } = new Application();
        public Boolean IsRunningOutOfBrowser { get; set; }
        public Window MainWindow { get; } = new Window();
    }

    public class Window
    {
        public Boolean IsClosed { get; private set; }
        public void Close() { IsClosed = true; }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        public String Invoked { get; private set; }
        /// <summary>
        /// Only records the name; Silverlight's Invoke calls the named script function instead.
        /// </summary>
        public void Invoke(String name) { Invoked = name; }
    }
}

namespace System.Windows.Controls { }
namespace System.Windows.Ink { }
namespace System.Windows.Media.Animation { }
