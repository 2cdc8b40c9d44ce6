/*
 * A feature-request maintenance form with no behaviour of its own beyond FrmZendatixBasisMaint.
 */
using System.Windows;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixWensenMaint : FrmZendatixBasisMaint
    {
        public FrmZendatixWensenMaint()
        {
            InitializeComponent();
        }
    }
}
