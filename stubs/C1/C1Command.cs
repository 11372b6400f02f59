// Stand-in for the ComponentOne WinForms controls (C1.Win.C1Command): the docking tab and its pages, on a plain
// WinForms TabControl. Only the members LorreRa uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    public enum VisualStyle { Office2007Blue, Office2010Blue }

    public enum TabStyleEnum { Office2003, Office2007, Office2010 }

    public class C1DockingTab : TabControl, ISupportInitialize
    {
        // Lido também pelas threads de envio: guardado aqui em vez de perguntar ao controle (Handle).
        private volatile int indice = -1;

        public int TabsSpacing { get; set; }
        public TabStyleEnum TabStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }

        public new int SelectedIndex { get { return indice; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            indice = base.SelectedIndex;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            indice = base.SelectedIndex;
            base.OnSelectedIndexChanged(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class C1DockingTabPage : TabPage { }
}
