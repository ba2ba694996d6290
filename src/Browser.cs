using System;
using System.Windows.Forms;

namespace ScanMailFb
{
    public partial class Browser : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Collections.Generic.Dictionary<System.Diagnostics.Process, DevComponents.DotNetBar.SuperTabItem> dicProcessosTabs = new System.Collections.Generic.Dictionary<System.Diagnostics.Process, DevComponents.DotNetBar.SuperTabItem>();

        public System.Resources.ResourceManager rm = new System.Resources.ResourceManager("ScanMailFb.traducao.global", System.Reflection.Assembly.GetExecutingAssembly());
        public WorkingForm wf = new WorkingForm();
        private bool temVodka = false;
        private string idMsgNaoLida = string.Empty;
        private string tituloMsgNaoLida = string.Empty;
        private string corpoMsgNaoLida = string.Empty;

        private System.Object lockFecharLeitoresTab = new System.Object();

        public SMDatabase.BancoDados dbTimer = null;
        public SMDatabase.BancoDados dbTimerMensagens = null;

        private string tituloUltimaMensagem = string.Empty;
        private DateTime momentoUltimaMensagem = DateTime.Now;

        public Browser()
        {
            SMParser.Util.copiaArquivos(System.Windows.Forms.Application.StartupPath);
            this.navegador = new Navegador(this);

            this.navegador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.relatorioControl = new Relatorio(this);

            this.db = new SMDatabase.BancoDados(SMParser.Util.GetCaminhoBanco());

            InitializeComponent();
            traduzir();
            this.panelNavegador.Controls.Add(navegador);
            this.superTabControlPanelRelatorio.Controls.Add(relatorioControl);
            setProxyConfig();
        }

        public bool TemVodka
        {
            get
            {
                return temVodka;
            }
            set
            {
                this.temVodka = value;
                this.relatorioControl.exportarEmailsDestaVarreduraToolStripMenuItem.Enabled = this.temVodka;
                this.setControlEnable(this.relatorioControl.dgvEmails, this.temVodka);
                this.relatorioControl.excluirVarreduraToolStripMenuItem.Enabled = this.temVodka;
                this.navegador.registrarToolStripMenuItem.Visible = !this.temVodka;
            }
        }

        public void navega(string url)
        {
            navegador.browserNavegador.Navigate(url);
            this.superTabControlFacebook.SelectedTabIndex = 0;
        }

        private void BrowserFacebook_Load(object sender, EventArgs e)
        {
            SMParser.Util.mataTodosOsProcessos();
            navegador.browserNavegador.Navigate("http://www.start-page.example/start-facebook-pt-BR.php");
        }

        private void browser_StatusTextChanged(object sender, EventArgs e)
        {
            lblStatus.Text = navegador.browserNavegador.StatusText;
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            this.navegador.browserNavegador.Navigate("http://www.facebook.com");
        }

        private void picExportar_Click(object sender, EventArgs e)
        {
            ExportParameters ep = new ExportParameters();
            ep.ShowDialog();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.navegador.browserNavegador.GoBack();
        }

        private void btnIniciarScan_Click(object sender, EventArgs e)
        {
            this.navegador.linkClicado = this.navegador.browserNavegador.Url.AbsoluteUri;
            if(this.tentaIniciarScan(this.navegador.linkClicado))
            {
                this.navegador.barTarefas.AutoHideVisible = true;
            }
            else
            {
                CaixaMessangem.Show(this.rm.GetString("vaAteUmPerfil"), this.rm.GetString("vaAteUmPerfilTitulo"), DevComponents.DotNetBar.eTaskDialogIcon.Information, DevComponents.DotNetBar.eTaskDialogButton.Ok);
            }
        }

        public bool tentaIniciarScan(string url)
        {
            this.Cursor = Cursors.WaitCursor;
            string finalUrl = string.Empty;
            if(!url.StartsWith("http://www.facebook.com") && !url.StartsWith("https://www.facebook.com"))
            {
                
                finalUrl = "http://www.facebook.com" +url;
               
            }
            else
            {
                finalUrl = url;
            }
            

            if (url.Contains("type=likes") || this.navegador.linkClicado.Contains("/likes/"))
            {
                    string varreduraId = string.Empty;
                try
                {
                   var page = SMParser.ParserFacebook.checkIsPagina(this.navegador.browserNavegador.Url.AbsoluteUri);
                    varreduraId = SMParser.ParserFacebook.criaVarredura(page.name + "/Likes", page.picture, this.navegador.browserNavegador.Url.AbsoluteUri, "4");
                
                }
                catch(Exception)
                {
                    varreduraId = SMParser.ParserFacebook.criaVarredura(this.rm.GetString("CapturandoLinksPessoasCurtiram"), null, "http://www.facebook.com", "4");
                }

                Leitor.LeitorFacebookNode node = new Leitor.LeitorFacebookNode(Leitor.TipoWorkLeitor.LIKES, this.navegador.treeProcessos, varreduraId);
                this.addNodeTreeProcessos(node);
                this.Cursor = Cursors.Default;
                return true;
            }
            else if(SMParser.ParserFacebook.isValidProfileUrl(finalUrl))
            {
                
                try
                {
                    Leitor.TipoWorkLeitor tipo = Leitor.TipoWorkLeitor.AMIGOS;
                    bool isShare = finalUrl.StartsWith("http://www.facebook.com/shares/view?") || finalUrl.StartsWith("https://www.facebook.com/shares/view?");
                    this.Cursor = Cursors.WaitCursor;
                    if(isShare)
                    {
                        url = this.navegador.browserNavegador.Url.AbsoluteUri;
                        tipo = Leitor.TipoWorkLeitor.SHARES;
                    }
                    var page = SMParser.ParserFacebook.checkIsPagina(url);
                    if(page.type == "user" || isShare)
                    {
                        string tipoVar = "1";
                        string tituloVar = page.name;
                        string urlToSaveBd = string.Empty;
                       
                        if(isShare)
                        {
                            urlToSaveBd = finalUrl;
                            tipoVar = "11";
                            tituloVar = page.name + "/" + this.rm.GetString("compartilhamentos");
                        }
                        else
                        {
                            urlToSaveBd = "http://www.facebook.com/profile.php?id=" + page.id + "&sk=friends&v=friends";
                        }

                        string idVarredura = SMParser.ParserFacebook.criaVarredura(tituloVar, page.picture, "http://www.facebook.com/profile.php?id=" + page.id, tipoVar);

                        Leitor.LeitorFacebookNode node = new Leitor.LeitorFacebookNode(tipo, this.navegador.treeProcessos, urlToSaveBd, idVarredura, page.id);
                        this.addNodeTreeProcessos(node);
                        this.Cursor = Cursors.Default;
                        return true;
                    }
                    else if (page.type == "page" || page.type == "group")
                    {
                        throw new Exception(this.rm.GetString("noMomentoNoFunPages"));
                    }
                }
                catch(Exception e)
                {
                    CaixaMessangem.Show(e.Message, this.rm.GetString("erro"), DevComponents.DotNetBar.eTaskDialogIcon.Error, DevComponents.DotNetBar.eTaskDialogButton.Ok);
                }
            }
            this.Cursor = Cursors.Default;
            return false;
        }

        public System.Diagnostics.Process addProcesso(string args, string tabTitulo, bool isFocusTabTarefas = false)
        {
            DevComponents.DotNetBar.SuperTabItem tab = new DevComponents.DotNetBar.SuperTabItem();
            tab.Text = tabTitulo;

            DevComponents.DotNetBar.SuperTabControlPanel scPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            scPanel.TabItem = tab;
            scPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            scPanel.Location = new System.Drawing.Point(0, 0);

            tab.AttachedControl = scPanel;

            this.addTabToSuperTabControlLeitores(tab);
      
            System.Diagnostics.Process processo;
            args = "0?0?" + System.Convert.ToString(scPanel.Size.Width) + "?" + System.Convert.ToString(scPanel.Size.Height) + "?" + System.Convert.ToString(scPanel.Handle) + "@" + args;
            lock (lockFecharLeitoresTab)
            {
                processo = iniciaProcesso(args);

                if(isFocusTabTarefas) selecionaTabIndex(this.superTabControlFacebook, 1);

                db.executa("INSERT INTO processos_na_fila(args, parentHandle, idProcesso_fonte) VALUES('" + args.Replace("'", "''") + "', " + System.Convert.ToString(scPanel.Handle) + ", " + System.Convert.ToString(processo.Id) + ")");
            
                dicProcessosTabs.Add(processo, tab);
            }
            this.dockProcessos();
            
            return processo;
        }

        private System.Diagnostics.Process iniciaProcesso(string args)
        {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\LeitorOkt.exe");
            startInfo.Arguments = args;

            System.Diagnostics.Process processo = new System.Diagnostics.Process();
            processo.StartInfo = startInfo;
            processo.EnableRaisingEvents = true;
            processo.Exited += new EventHandler(processoFechou);
            processo.Start();
            
            
            
            return processo;
        }

        private void processoFechou(object sender, EventArgs e)
        {
            SMDatabase.BancoDados novodb = new SMDatabase.BancoDados(this.db.Caminho);
            try
            {
                System.Diagnostics.Process processo = (System.Diagnostics.Process)sender;
                DevComponents.DotNetBar.SuperTabItem tab;
                lock (lockFecharLeitoresTab)
                {
                    tab = dicProcessosTabs[processo];
                }
                string parentHandle = System.Convert.ToString(novodb.executaEscalar("SELECT TOP(1) parentHandle FROM processos_na_fila WHERE idProcesso_fonte = '" + System.Convert.ToString(processo.Id) + "'"));
                novodb.executa("DELETE FROM processos_na_fila WHERE idProcesso_fonte = '" + System.Convert.ToString(processo.Id) + "'");

                string args = string.Empty;
                string titulo = string.Empty;
                using (System.Data.SqlServerCe.SqlCeDataReader reader = novodb.getRead("SELECT TOP(1) args, titulo  FROM processos_na_fila WHERE parentHandle = '" + parentHandle + "'"))
                {
                    if (reader.Read())
                    {
                        args = System.Convert.ToString(reader.GetValue(0));
                        titulo = System.Convert.ToString(reader.GetValue(1));
                    }
                }
                if (args.Length > 0)
                {
                    lock (lockFecharLeitoresTab)
                    {
                        System.Diagnostics.Process newProcesso = this.iniciaProcesso(args);
                        novodb.executa("UPDATE processos_na_fila SET idProcesso_fonte = " + System.Convert.ToString(newProcesso.Id) + " WHERE parentHandle = " + parentHandle);
                        dicProcessosTabs.Add(newProcesso, tab);
                    }
                }
                else
                {
                    try
                    {
                        tab.Dispose();
                        this.removeTab(tab);
                    }
                    catch (Exception)
                    {
                    }
                }

                lock (lockFecharLeitoresTab)
                {
                    dicProcessosTabs.Remove(processo);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                novodb.fecharConecao();
            }
        }

        delegate void AddTabToSuperTabControlLeitoresCallback(DevComponents.DotNetBar.SuperTabItem tab);
        private void addTabToSuperTabControlLeitores(DevComponents.DotNetBar.SuperTabItem tab)
        {
            if (this.superTabControlLeitores.InvokeRequired)
            {
                AddTabToSuperTabControlLeitoresCallback d = new AddTabToSuperTabControlLeitoresCallback(addTabToSuperTabControlLeitores);
                this.superTabControlLeitores.Invoke(d, new object[] { tab });
            }
            else
            {
                this.superTabControlLeitores.Tabs.Add(tab);
                this.superTabControlLeitores.Controls.Add(tab.AttachedControl);
            }
        }


        delegate void SelecionaTabIndexCallback(DevComponents.DotNetBar.SuperTabControl tabControl, int index);
        private void selecionaTabIndex(DevComponents.DotNetBar.SuperTabControl tabControl, int index)
        {
            if (this.superTabControlLeitores.InvokeRequired)
            {
                SelecionaTabIndexCallback d = new SelecionaTabIndexCallback(selecionaTabIndex);
                this.superTabControlLeitores.Invoke(d, new object[] { tabControl, index });
            }
            else
            {
                tabControl.SelectedTabIndex = index;
            }
        }

        delegate void RemoveTabCallback(DevComponents.DotNetBar.SuperTabItem tab);
        private void removeTab(DevComponents.DotNetBar.SuperTabItem tab)
        {
            if (this.superTabControlLeitores.InvokeRequired)
            {
                RemoveTabCallback d = new RemoveTabCallback(removeTab);
                this.superTabControlLeitores.Invoke(d, new object[] { tab });
            }
            else
            {
                this.superTabControlLeitores.Tabs.Remove(tab);
            }
        }

        delegate void SetControlEnableCallback(System.Windows.Forms.Control control, bool value);
        private void setControlEnable(System.Windows.Forms.Control control, bool value)
        {
            if (control.InvokeRequired)
            {
                SetControlEnableCallback d = new SetControlEnableCallback(setControlEnable);
                control.Invoke(d, new object[] { control, value });
            }
            else
            {
                control.Enabled = value;
            }
        }

        private void BtnExportar_Click(object sender, EventArgs e)
        {
                     
        }

        private void btnFecharTodos_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lock (lockFecharLeitoresTab)
            {
                foreach (var dic in dicProcessosTabs)
                {
                    this.mataProcesso(dic.Key.Id);
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void superTabControlLeitores_Resize(object sender, EventArgs e)
        {
            dockProcessos();
        }

        private void dockProcessos()
        {
            if (this.superTabControlLeitores.Tabs.Count > 0)
            {
                try
                {
                    lock (lockFecharLeitoresTab)
                    {
                        System.Windows.Forms.Panel attachedCTab = (System.Windows.Forms.Panel)this.superTabControlLeitores.SelectedTab.AttachedControl;
                        
                        foreach (var dic in dicProcessosTabs)
                        {
                            System.Diagnostics.Process processo = dic.Key;
                            string handle = System.Convert.ToString(db.executaEscalar("SELECT handle from processos_na_fila WHERE idProcesso_fonte = " + System.Convert.ToString(processo.Id)));
                            MoveWindow(new System.IntPtr(System.Convert.ToInt32(handle)), 0, 0, attachedCTab.Width, attachedCTab.Height, true);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "MoveWindow", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        internal static extern void MoveWindow(System.IntPtr hwnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        private void barDadosCapturados_ItemClick(object sender, EventArgs e)
        {
            
        }
   
        private void fecharProcessoLeitorFacebookEvent(object sender, EventArgs e)
        {
            this.navegador.fecharNode((Leitor.LeitorFacebookNode)sender);
        }

        public void addNodeTreeProcessos(DevComponents.AdvTree.Node node)
        {
           
            this.navegador.treeProcessos.Nodes.Insert(0, node);
            this.navegador.treeProcessos.SelectedNode = node;
        }

        private void timerWatchDog_Tick(object sender, EventArgs e)
        {
            atualiza();
        }

        public void atualiza()
        {
            try
            {
                string args = string.Empty;
                string strId = string.Empty;
                string titulo = string.Empty;
                using (System.Data.SqlServerCe.SqlCeDataReader reader = db.getRead("SELECT TOP(1) args, id, titulo FROM processos_na_fila " +
                        "  WHERE site = 'facebook' AND  novoProcesso = 1"))
                {
                    if (reader.Read())
                    {
                        args = System.Convert.ToString(reader.GetValue(0));
                        strId = System.Convert.ToString(reader.GetValue(1));
                        titulo = System.Convert.ToString(reader.GetValue(2));
                    }
                }
                if (args.Length > 0)
                {
                    this.addProcesso(args, titulo);
                    db.executa("DELETE FROM processos_na_fila WHERE id = '" + strId + "'");
                }


                if (this.superTabControlFacebook.SelectedTabIndex == 2)
                {
                    this.relatorioControl.atualizaHeader();
                }
                if(System.Convert.ToInt16(db.executaEscalar("SELECT COUNT(*) FROM varreduras WHERE site = 'facebook'"))  != this.relatorioControl.getQtdVarredurasNoTree())
                {
                    this.relatorioControl.carregaTree();
                   
                }

                long toScan = System.Convert.ToInt64(db.executaEscalar("SELECT COUNT(*) FROM links " +
                    "  WHERE site = 'facebook'   "));


                long ok = System.Convert.ToInt64(db.executaEscalar("SELECT COUNT(*) FROM links " +
                             "  WHERE site = 'facebook' AND lido = 1"));

                long emails = System.Convert.ToInt64(db.executaEscalar("SELECT COUNT(*) FROM email " +
                     "  WHERE site = 'facebook'   "));


                this.lblStatus.Text = rm.GetString("linksCapturados") + " " + Convert.ToString(toScan) + "            " + rm.GetString("linksVisitados") + " " + Convert.ToString(ok) + "            " + rm.GetString("emailsCapturados") + " " + Convert.ToString(emails);
            }
            catch (Exception)
            {
            }
        }

        public void showRegistrar()
        {
            Validar v = new Validar(this);
            if (v.ShowDialog() == DialogResult.OK)
            {
                CaixaMessangem.Show(this.rm.GetString("registradoComSucesso"), "Scan Mail Fb", DevComponents.DotNetBar.eTaskDialogIcon.AcceptShield, DevComponents.DotNetBar.eTaskDialogButton.Ok);
            }
                
        }

        private void btnSobre_Click(object sender, EventArgs e)
        {
            showSobre();
        }

        public void setProxyConfig()
        {
            string proxyConfig = System.Convert.ToString(db.executaEscalar("select top (1) proxy from config"));
            if(proxyConfig == "manual")
            {
                string proxy = System.Convert.ToString(db.executaEscalar("select top(1) enderecoProxy from config"));
                int porta = System.Convert.ToInt32(db.executaEscalar("select top(1) porta from config"));
                Skybound.Gecko.GeckoPreferences.User["network.proxy.http"] = proxy;
                Skybound.Gecko.GeckoPreferences.User["network.proxy.http_port"] = porta;
                Skybound.Gecko.GeckoPreferences.User["network.proxy.type"] = 1;
            }
            else if (proxyConfig == "noproxy")
            {
                Skybound.Gecko.GeckoPreferences.User["network.proxy.type"] = 0;
            }
            else if (proxyConfig == "sistema")
            {
                Skybound.Gecko.GeckoPreferences.User["network.proxy.type"] = 5;
            }
        }

        private void superTabControlLeitores_TabItemClose(object sender, DevComponents.DotNetBar.SuperTabStripTabItemCloseEventArgs e)
        {
            DevComponents.DotNetBar.SuperTabItem tabItem = (DevComponents.DotNetBar.SuperTabItem)e.Tab;
            lock (lockFecharLeitoresTab)
            {
                if(dicProcessosTabs.ContainsValue(tabItem))
                {
                    foreach(var dicItem in dicProcessosTabs)
                    {
                        if(dicItem.Value.Equals(tabItem))
                        {
                            System.Threading.Thread newThread = new System.Threading.Thread(mataProcesso);
                            newThread.CurrentUICulture = SMParser.Util.ci;
                            newThread.Start(dicItem.Key.Id);
                            dockProcessos();
                            break;
                        }
                    }
                }
            }
        }

        private void mataProcesso(object id)
        {
            string idProcesso = System.Convert.ToString(id);
            System.IO.Pipes.NamedPipeClientStream pipe = new System.IO.Pipes.NamedPipeClientStream(idProcesso);
            try
            {
                pipe.Connect(5000);
            }
            catch (TimeoutException)
            {
                // o leitor ainda não abriu o pipe ou já saiu
                pipe.Close();
                return;
            }

            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(pipe))
            {
                sw.AutoFlush = true;
                sw.WriteLine("sair");
            }
            pipe.Close();
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
            this.btnAjuda.Expanded = true;
        }

        private void btnContato_Click(object sender, EventArgs e)
        {
            this.showEntrarEmContato();
        }
        public void showOpcoes()
        {
            Opcoes opcoes = new Opcoes(this);
            opcoes.ShowDialog();
        }

        public void showEntrarEmContato()
        {
            // O Mono não abre endereços pelo Process.Start: no Unix o endereço vai para o xdg-open da área de trabalho.
            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", this.rm.GetString("linkContato"));
            else System.Diagnostics.Process.Start(this.rm.GetString("linkContato"));
        }

        public void showSobre()
        {
            Sobre sobre = new Sobre(this.TemVodka);
            sobre.ShowDialog();
        }

        private void timerMensagens_Tick(object sender, EventArgs e)
        {
            if(dbTimerMensagens == null)
            {
                dbTimerMensagens = new SMDatabase.BancoDados(SMParser.Util.GetCaminhoBanco());
            }
            idMsgNaoLida = string.Empty;
            tituloMsgNaoLida = string.Empty;
            corpoMsgNaoLida = string.Empty;
            using (System.Data.SqlServerCe.SqlCeDataReader reader = dbTimerMensagens.getRead("SELECT TOP(1) id, titulo, msg FROM mensagem   WHERE  lido = 0"))
            {
                if (reader != null && reader.Read())
                {
                    idMsgNaoLida = Convert.ToString(reader.GetValue(0));
                    tituloMsgNaoLida = Convert.ToString(reader.GetValue(1));
                    corpoMsgNaoLida = Convert.ToString(reader.GetValue(2));
                }
            }

            if (idMsgNaoLida.Length > 0)
            {
                this.db.executa("UPDATE mensagem SET lido = 1 WHERE id = " + idMsgNaoLida);

                TimeSpan tempoEntreUltimaMsgNova = DateTime.Now.Subtract(this.momentoUltimaMensagem);
               
                if( tempoEntreUltimaMsgNova.TotalSeconds > 15 || tituloMsgNaoLida != this.tituloUltimaMensagem)
                {
                    MensagemBox.show(tituloMsgNaoLida, corpoMsgNaoLida);
                }

                this.momentoUltimaMensagem = DateTime.Now;
                this.tituloUltimaMensagem = tituloMsgNaoLida;
            }
        }
    }
}
