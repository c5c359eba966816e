namespace SilverScanner {
    
    
    public partial class MainPage : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Button scanCapturingBtn;
        
        internal System.Windows.Controls.TextBox outputTextBox;
        
        internal System.Windows.Shapes.Rectangle preview;
        
        internal System.Windows.Controls.ContentControl monster;
        
        public void InitializeComponent() {
            System.Windows.Application.LoadComponent(this, new System.Uri("/AudioSink;component/MainPage.xaml", System.UriKind.Relative));
        }
    }
}
