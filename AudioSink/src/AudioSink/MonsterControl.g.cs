namespace AudioSink {
    
    
    public partial class MonsterControl : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Canvas mouth;
        
        internal System.Windows.Controls.Canvas lefteye;
        
        internal System.Windows.Controls.Canvas righteye;
        
        public void InitializeComponent() {
            System.Windows.Application.LoadComponent(this, new System.Uri("/AudioSink;component/MonsterControl.xaml", System.UriKind.Relative));
        }
    }
}
