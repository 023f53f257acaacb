using System.Windows.Forms;

namespace RacunProsim
{
    public partial class FormVizitka : Form
    {
        public FormVizitka()
        {
            InitializeComponent();
            lblIme.Text = $"{Application.ProductName} {Application.ProductVersion}";
        }
    }
}
