/*
 * Shows a blocking DotNetBar task dialog under a fixed application caption and returns whichever
 * button the user pressed.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace ScanMailFb
{
    public class CaixaMessangem
    {
        public static eTaskDialogResult Show(string texto, string titulo, eTaskDialogIcon bandeira, eTaskDialogButton button = eTaskDialogButton.Ok)
        {
            // Any choice other than plain Ok, such as Yes|No, also gets Cancel; Ok alone stays
            // unchanged.
            if (button != eTaskDialogButton.Ok) button |= eTaskDialogButton.Cancel;
            var dialogo = new TaskDialogInfo("Scan Mail Fb", bandeira, titulo, texto, button);
            return TaskDialog.Show(dialogo);
        }
    }
   
}
