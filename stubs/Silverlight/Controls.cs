// Stand-in for Silverlight's controls and shapes: they keep their properties and children and
// draw nothing.
using System.Collections.Generic;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl { }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>A user's press, as the runtime delivers it: on the UI thread.</summary>
        public void Press()
        {
            Dispatcher.BeginInvoke(() => Click?.Invoke(this, new RoutedEventArgs()));
        }
    }

    public class TextBox : Control
    {
        public string Text { get; set; }
    }

    public class Panel : FrameworkElement
    {
        public Panel() { Children = new List<UIElement>(); }

        public IList<UIElement> Children { get; private set; }
    }

    public class Grid : Panel { }

    public class StackPanel : Panel { }

    public class Canvas : Panel { }
}

namespace System.Windows.Shapes
{
    public class Rectangle : FrameworkElement
    {
        public System.Windows.Media.Brush Fill { get; set; }
    }
}
