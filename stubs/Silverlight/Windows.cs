// Stand-in for the Silverlight runtime, which no registry serves: the application model, the UI
// dispatcher, the XAML loader that InitializeComponent calls, and the browser page. There is no
// browser and nothing is drawn; controls only keep their properties.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using System.Windows.Controls;

namespace System.Windows
{
    public class DependencyObject
    {
        public System.Windows.Threading.Dispatcher Dispatcher
        {
            get { return System.Windows.Threading.Dispatcher.Main; }
        }
    }

    public class Deployment : DependencyObject
    {
        public static readonly Deployment Current = new Deployment();
    }

    public class UIElement : DependencyObject { }

    public class FrameworkElement : UIElement
    {
        public string Name { get; set; }
    }

    public class RoutedEventArgs : EventArgs { }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class StartupEventArgs : EventArgs { }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class Application
    {
        public Application() { Current = this; }

        public static Application Current { get; private set; }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        /// <summary>The host's part: starts the application on the UI thread, as the plug-in does.</summary>
        public void Run()
        {
            using (var started = new ManualResetEvent(false))
            {
                Deployment.Current.Dispatcher.BeginInvoke(() => { try { Startup?.Invoke(this, new StartupEventArgs()); } finally { started.Set(); } });
                started.WaitOne();
            }
        }

        public void Quit()
        {
            Exit?.Invoke(this, EventArgs.Empty);
        }

        internal void OnUnhandledException(Exception ex)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(ex, false);
            UnhandledException?.Invoke(this, args);
            if (!args.Handled) Console.Error.WriteLine(ex);
        }

        /// <summary>
        /// Loads the XAML embedded in the component's assembly: builds its elements, sets the
        /// component's field of each x:Name and wires Click to the named method.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            var assembly = component.GetType().Assembly;
            string file = resourceLocator.OriginalString.Split('/').Last();
            var resource = assembly.GetManifestResourceNames().Single(n => n.EndsWith(file, StringComparison.Ordinal));
            XElement root;
            using (var stream = assembly.GetManifestResourceStream(resource)) root = XElement.Load(stream);
            // Property elements, whose names contain a dot such as Grid.RowDefinitions, are
            // skipped entirely here, whereas Silverlight's XAML loader applies them.
            var content = root.Elements().Where(e => !e.Name.LocalName.Contains(".")).Select(e => Build(e, component)).FirstOrDefault();
            var control = component as UserControl;
            if (control != null) control.Content = content;
        }

        static object Build(XElement element, object component)
        {
            // Types are found by tag name among this assembly's UIElement classes only, and the
            // XAML namespace is ignored. An unknown tag or a control from another assembly throws
            // here, while Silverlight resolves each namespace mapping.
            var type = typeof(Application).Assembly.GetTypes().Single(t => t.Name == element.Name.LocalName && typeof(UIElement).IsAssignableFrom(t));
            var item = Activator.CreateInstance(type);
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                string name = attribute.Name.LocalName;
                if (name == "Name")
                {
                    ((FrameworkElement)item).Name = attribute.Value;
                    var field = component.GetType().GetField(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (field != null) field.SetValue(component, item);
                }
                else if (name == "Click")
                {
                    ((Button)item).Click += (RoutedEventHandler)Delegate.CreateDelegate(typeof(RoutedEventHandler), component, attribute.Value);
                }
                else
                {
                    var property = type.GetProperty(name);
                    // Only string or object properties are set; attributes such as Background or
                    // Width are dropped. Silverlight instead converts the text to the property's
                    // type.
                    if (property != null && (property.PropertyType == typeof(string) || property.PropertyType == typeof(object)))
                        property.SetValue(item, attribute.Value);
                }
            }
            foreach (var child in element.Elements().Where(e => !e.Name.LocalName.Contains(".")))
            {
                var built = Build(child, component);
                if (item is Panel) ((Panel)item).Children.Add((UIElement)built);
                else ((ContentControl)item).Content = built;
            }
            return item;
        }
    }
}

namespace System.Windows.Threading
{
    /// <summary>One UI thread runs every queued action in order, as Silverlight's does.</summary>
    public class Dispatcher
    {
        internal static readonly Dispatcher Main = new Dispatcher();

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        Dispatcher()
        {
            new Thread(Loop) { IsBackground = true, Name = "UI" }.Start();
        }

        /// <summary>
        /// Returns nothing, unlike Silverlight's BeginInvoke, which returns a DispatcherOperation.
        /// </summary>
        public void BeginInvoke(Action action)
        {
            queue.Add(action);
        }

        void Loop()
        {
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    if (Application.Current != null) Application.Current.OnUnhandledException(ex);
                }
            }
        }
    }
}

namespace System.Windows.Browser
{
    public class HtmlWindow
    {
        /// <summary>There is no browser: the script is written to the error output.</summary>
        public object Eval(string code)
        {
            Console.Error.WriteLine(code);
            return null;
        }
    }

    public static class HtmlPage
    {
        public static readonly HtmlWindow Window = new HtmlWindow();
    }
}

namespace System.Windows.Ink
{
    class Stroke { }
}

namespace System.Windows.Media.Animation
{
    class Storyboard { }
}
