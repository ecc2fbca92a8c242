namespace Kontraktor.App.WnioskiODane
{
    /// <summary>Shows a received data request (agency) and rejects it; nothing is sent.</summary>
    public partial class FrmOdrzucenieWniosku : FrmAkceptacjaWniosku
    {
        public FrmOdrzucenieWniosku() : base(false)
        {
            InitializeComponent();
        }
    }
}
