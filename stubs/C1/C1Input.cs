// Stand-in for the ComponentOne WinForms controls (C1.Win.C1Input): the button, a plain WinForms Button.
// Only the members LorreRa uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum VisualStyle { Office2007Black, Office2007Blue, System }

    public class C1Button : Button, ISupportInitialize
    {
        public VisualStyle VisualStyleBaseStyle { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
