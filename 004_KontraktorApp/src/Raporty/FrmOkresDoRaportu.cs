/*
 * Shows a modal dialog that asks for a report date range and returns it through two public
 * properties. The caller may preset those properties before showing the dialog, and Load copies
 * any that are set into the editors. The OK button runs the form validation, which includes the
 * range check on the end-date editor. Only if validation passes are the date parts stored and the
 * dialog closed with DialogResult.OK. Cancel closes the dialog through the designer's
 * CancelButton, leaving the properties as they were.
 */
using System;
using System.Windows.Forms;
using Infra;
using Infra.Formy;
using Kontraktor.App.Properties;

namespace Kontraktor.App.Raporty
{
    public partial class FrmOkresDoRaportu : Form
    {
        public FrmOkresDoRaportu()
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
        }

        public DateTime DaneWprowadzoneDataOd { get; set; }
        public DateTime DaneWprowadzoneDataDo { get; set; }

        private void FrmOkresDoRaportu_Load(object sender, EventArgs e)
        {
            // default(DateTime) stands for "not preset", so the editor keeps whatever initial
            // value it has.
            if (DaneWprowadzoneDataOd != default(DateTime))
            {
                ideDataOd.Value = DaneWprowadzoneDataOd;
            }
            if (DaneWprowadzoneDataDo != default(DateTime))
            {
                ideDataDo.Value = DaneWprowadzoneDataDo;
            }
        }
        
        private void ideDataDo__CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The range check runs only when both editors hold a value.
            if (!ideDataOd.ValueIsDbNull && 
                !ideDataDo.ValueIsDbNull)
            {
                // Both failures are critical, so validation fails and OK does not close. AddMonths
                // clamps to month end: from 31 January gives 30 April, so 30 April passes and 1
                // May is rejected.
                if (ideDataOd.Value > ideDataDo.Value)
                {
                    e.CriticalError = true;
                    e.ErrorMessage = "Data od jest większa niż data do";
                }
                else if (ideDataOd.Value.AddMonths(3) < ideDataDo.Value)
                {
                    e.CriticalError = true;
                    e.ErrorMessage = "Maksymalny okres to 3 miesiące";
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if(InfraFormExtender.Validate(this))
            {
                // The Date part drops any time of day, so both bounds are midnight values.
                DaneWprowadzoneDataOd = ideDataOd.Value.Date;
                DaneWprowadzoneDataDo = ideDataDo.Value.Date;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
