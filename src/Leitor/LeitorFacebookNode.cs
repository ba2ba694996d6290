using System;

namespace Leitor
{
    public enum TipoWorkLeitor { AMIGOS, LIKES, SHARES }

    // Tarefa na árvore de processos do Navegador: põe o leitor da varredura na fila de processos_na_fila,
    // de onde o timer do Browser o inicia.
    public class LeitorFacebookNode : DevComponents.AdvTree.Node
    {
        public LeitorFacebookNode(TipoWorkLeitor tipo, DevComponents.AdvTree.AdvTree tree, string varreduraId)
            : this(tipo, tree, string.Empty, varreduraId, string.Empty)
        {
        }

        public LeitorFacebookNode(TipoWorkLeitor tipo, DevComponents.AdvTree.AdvTree tree, string url, string idVarredura, string pageId)
        {
            SMDatabase.BancoDados db = new SMDatabase.BancoDados(SMParser.Util.GetCaminhoBanco());
            try
            {
                this.Text = Convert.ToString(db.executaEscalar("SELECT titulo FROM varreduras WHERE id = @p0", idVarredura));
                string args = string.Join("|", tipo, idVarredura, url, pageId, ScanMailFb.Properties.Settings.Default.VisitarTodosQueAparecerem);
                db.executa("INSERT INTO processos_na_fila(site, novoProcesso, titulo, args) VALUES('facebook', 1, @p0, @p1)", this.Text, args);
            }
            finally
            {
                db.fecharConecao();
            }
        }
    }
}
