using System.Text;

namespace ScanMailFb
{
    public partial class Browser
    {
        private void traduzir()
        {
            this.btnAjuda.Text = this.rm.GetString("ajuda");
            this.btnContato.Text = this.rm.GetString("contatoPonto");
            this.btnSobre.Text = this.rm.GetString("SobrePonto");

            this.chkVisitarTodosLinksQueaparecerem.Tooltip = this.rm.GetString("scanEstaPaginaToolTip");
            this.chkVisitarTodosLinksQueaparecerem.Text = this.rm.GetString("visitarTodosQueAparecerem");
            this.tabItemNavegador.Text = this.rm.GetString("navegador");
            this.tabitemBancoDados.Text = this.rm.GetString("bancoDados");
            this.btnIniciarScan.Text = this.rm.GetString("iniciarScan");
            this.lblStatus.Text = this.rm.GetString("prontoParaIniciar");
        }
    }
}
