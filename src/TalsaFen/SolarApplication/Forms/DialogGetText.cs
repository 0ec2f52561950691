namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Asks for one line of text (a name or a description); the caller sets the title.
    /// </summary>
    public partial class DialogGetText : BaseDialog
    {
        public DialogGetText()
        {
            InitializeComponent();
        }

        public string GetText()
        {
            return textEditText.Text;
        }
    }
}
