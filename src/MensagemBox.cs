namespace ScanMailFb
{
    public class MensagemBox
    {
        public static void show(string titulo, string corpo)
        {
            CaixaMessangem.Show(corpo, titulo, DevComponents.DotNetBar.eTaskDialogIcon.Information);
        }
    }
}
