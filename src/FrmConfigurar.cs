/*
 * Edits the program's settings in place. Each control's change handler writes its value straight
 * into the Configuracoes properties as the user types or clicks, so the rest of the program sees
 * edits before the dialog closes. On Load the controls are filled from Configuracoes, and then a
 * snapshot of the settings is copied into this form's fields. Closing by any route other than
 * Confirm, including the window's close box, runs RestaurarOriginal from FormClosing, which writes
 * the snapshot back and re-syncs the Startup-folder link. Numeric fields are parsed through
 * ValidarNumero and clamped to fixed ranges before being stored.
 */
using System;
using System.Windows.Forms;

namespace BackupMaker
{
	public partial class FrmConfigurar : Form
	{
        /// <summary>
        /// FrmConfigurar_FormClosing reads this flag to decide whether the snapshot is written
        /// back. It starts true, so every close restores unless BtnConfirmar_Click has cleared it
        /// just before closing.
        /// </summary>
        private bool lRestaura = true;
        /// <summary>
        /// These fields hold the settings as they stood after Load. GuardaValoresParaRestaurar
        /// fills them and RestaurarOriginal reads them, and the initializers here are overwritten
        /// on Load.
        /// </summary>
        private string cArq1Ant = "";
        private string cArq2Ant = "";
        private string cArq3Ant = "";
        private int nTxtDias;
        private int nTxtMinutos;
        private int nTxtPrazo;
        private int nTxtQuant;
        private bool lRbApagar = true;
        private bool lRbArmazenar;
        private bool lRbTudo;
        private bool lRbUltimo = true;
        private string cCaminho1 = "";
        private string cCaminho2 = "";
        private string cCaminho3= "";
        private bool lObs1 = true;
        private bool lObs2 = true;
        private bool lObs3 = true;
        private string cPastaBackup = "";
        private string cPastaArquivoMorto = "";
        private bool lRbPasta = true;
        private bool lRbArquivo;
        private bool lRodarAoInicar = true;
        private string cSenha = "";

		public FrmConfigurar()
		{
			InitializeComponent();
		}

        /// <summary>
        /// AtualizarTela must run before GuardaValoresParaRestaurar. Filling the controls fires
        /// their change handlers, which write back into Configuracoes and may clamp values (a
        /// stored 0 minutes becomes 1). The snapshot then records those adjusted values.
        /// </summary>
        private void FrmConfigurar_Load(object sender, EventArgs e)
        {
            lRestaura = true;
            AtualizarTela();
            GuardaValoresParaRestaurar();
        }

        /// <summary>
        /// Clearing lRestaura before Close is what keeps the live edits, because FormClosing then
        /// skips the restore.
        /// </summary>
        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            lRestaura = false;
            Close();
        }

        /// <summary>
        /// This runs for every close path, so Cancel and the close box both restore the snapshot.
        /// </summary>
        private void FrmConfigurar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (lRestaura)
                RestaurarOriginal();
        }

        /// <summary>
        /// Order matters here. TxtMinutos is set before TxtPrazo because TxtPrazo_TextChanged
        /// compares the deadline with the text already in TxtMinutos. In the reverse order it would
        /// compare against the designer default of 2.
        /// </summary>
        private void AtualizarTela()
        {
            TxtArquivos1.Text = Configuracoes.Arquivo1;
            TxtArquivos2.Text = Configuracoes.Arquivo2;
            TxtArquivos3.Text = Configuracoes.Arquivo3;
            TxtDias.Text = Configuracoes.DiasDeBackup.ToString();
            TxtMinutos.Text = Configuracoes.MinutosParaBackup.ToString();
            TxtPrazo.Text = Configuracoes.PrazoSemAlteracoes.ToString();
            TxtQuant.Text = Configuracoes.QuantidadePorDia.ToString();
            // Setting a radio button's Checked to false does not check its sibling, so the
            // opposite button is set explicitly. On first load, when both start unchecked, this
            // leaves exactly one of the pair checked and makes one CheckedChanged fire to sync the
            // dependent controls.
            RbApagar.Checked = Configuracoes.ApagarAntigos;
            RbArmazenar.Checked = !RbApagar.Checked;
            RbTudo.Checked = Configuracoes.ArmazenarTudo;
            RbUltimo.Checked = !RbTudo.Checked;
            TxtCaminho1.Text = Configuracoes.Caminho1;
            TxtCaminho2.Text = Configuracoes.Caminho2;
            TxtCaminho3.Text = Configuracoes.Caminho3;
            TxtPastaBackup.Text = Configuracoes.PastaDoBackup;
            TxtPastaArquivoMorto.Text = Configuracoes.PastaDoArquivoMorto;
            ChkObservador1.Checked = Configuracoes.Observador1;
            ChkObservador2.Checked = Configuracoes.Observador2;
            ChkObservador3.Checked = Configuracoes.Observador3;
            RbPasta.Checked = Configuracoes.BackupDaPasta;
            RbArquivo.Checked = !RbPasta.Checked;
            // CheckedChanged fires only when the state actually changes, so these direct calls
            // sync each watcher's fields regardless. For example, ChkObservador2 starts unchecked
            // in the designer. If Observador2 is also false, no event fires, and without this call
            // its text boxes and button would stay enabled.
            ChkObservador1_CheckedChanged(null, null);
            ChkObservador2_CheckedChanged(null, null);
            ChkObservador3_CheckedChanged(null, null);
            TxtSenha.Text = Configuracoes.Senha;
            ChkRodarAoIniciar.Checked = Configuracoes.RodarAoIniciar;
        }

        /// <summary>
        /// This reads from Configuracoes rather than from the controls, so it captures whatever the
        /// handlers stored during AtualizarTela. The negated value of each radio pair is recorded
        /// alongside.
        /// </summary>
        private void GuardaValoresParaRestaurar()
        {
            cArq1Ant = Configuracoes.Arquivo1;
            cArq2Ant = Configuracoes.Arquivo2;
            cArq3Ant = Configuracoes.Arquivo3;
            nTxtDias = Configuracoes.DiasDeBackup;
            nTxtMinutos = Configuracoes.MinutosParaBackup;
            nTxtPrazo = Configuracoes.PrazoSemAlteracoes;
            nTxtQuant = Configuracoes.QuantidadePorDia;
            lRbApagar = Configuracoes.ApagarAntigos;
            lRbArmazenar = !lRbApagar;
            lRbTudo = Configuracoes.ArmazenarTudo;
            lRbUltimo = !lRbTudo;
            cCaminho1 = Configuracoes.Caminho1;
            cCaminho2 = Configuracoes.Caminho2;
            cCaminho3 = Configuracoes.Caminho3;
            cPastaBackup = Configuracoes.PastaDoBackup;
            cPastaArquivoMorto = Configuracoes.PastaDoArquivoMorto;
            lObs1 = Configuracoes.Observador1;
            lObs2 = Configuracoes.Observador2;
            lObs3 = Configuracoes.Observador3;
            lRbPasta = Configuracoes.BackupDaPasta;
            lRbArquivo = !lRbPasta;
            cSenha = Configuracoes.Senha;
            lRodarAoInicar = Configuracoes.RodarAoIniciar;
        }

        /// <summary>
        /// Each radio pair is restored through its single stored boolean, since the opposite button
        /// is always its negation.
        /// </summary>
        private void RestaurarOriginal()
        {
            Configuracoes.Arquivo1 = cArq1Ant;
            Configuracoes.Arquivo2 = cArq2Ant;
            Configuracoes.Arquivo3 = cArq3Ant;
            Configuracoes.DiasDeBackup = Convert.ToInt32(nTxtDias);
            Configuracoes.MinutosParaBackup = Convert.ToInt32(nTxtMinutos);
            Configuracoes.PrazoSemAlteracoes = Convert.ToInt32(nTxtPrazo);
            Configuracoes.QuantidadePorDia = Convert.ToInt32(nTxtQuant);
            Configuracoes.ApagarAntigos = lRbApagar;
            Configuracoes.ArmazenarTudo = lRbTudo;
            Configuracoes.Caminho1 = cCaminho1;
            Configuracoes.Caminho2 = cCaminho2;
            Configuracoes.Caminho3 = cCaminho3;
            Configuracoes.Observador1 = lObs1;
            Configuracoes.Observador2 = lObs2;
            Configuracoes.Observador3 = lObs3;
            Configuracoes.PastaDoBackup = cPastaBackup;
            Configuracoes.PastaDoArquivoMorto = cPastaArquivoMorto;
            Configuracoes.BackupDaPasta = lRbPasta;
            Configuracoes.Senha = cSenha;
            Configuracoes.RodarAoIniciar = lRodarAoInicar;

            // Link.Update receives the per-user Startup folder under ApplicationData, this
            // executable, a single-space argument string, the name "Backup Maker" and the restored
            // flag. This is the same call the checkbox handler makes.
            string cPasta = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Windows\Start Menu\Programs\Startup";
            Link.Update(cPasta,
                Application.ExecutablePath,
                " ",
                "Backup Maker",
                Configuracoes.RodarAoIniciar);
        }

        /// <summary>
        /// Returns the parsed integer, or -1 after showing an error box when Convert.ToInt32
        /// throws, as for non-numeric text or a value beyond Int32 range such as 99999999999.
        /// Callers treat -1 as leaving the stored setting unchanged.
        /// </summary>
        private int ValidarNumero(string cValor)
        {
            int nRetorno = -1;
            try
            {
                nRetorno = Convert.ToInt32(cValor);
            }
            catch
            {
                MessageBox.Show(this, "Número inválido.\n\nInforme outro valor!", "Backup Maker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                nRetorno = -1;
            }
            return nRetorno;
        }

        /// <summary>
        /// An empty box returns silently so the user can clear it and retype, and Configuracoes
        /// keeps its last value until a valid number arrives. Values outside 1..60 are pulled into
        /// range.
        /// </summary>
        private void TxtMinutos_TextChanged(object sender, EventArgs e)
        {
            if (TxtMinutos.Text == string.Empty)
                return;
            int nValor = ValidarNumero(TxtMinutos.Text);
            if (nValor == -1)
                return;
            else
            {
                if (nValor < 1)
                {
                    TxtMinutos.Text = "1";
                    nValor = 1;
                }
                // Rewriting the text re-enters this handler with the clamped value. Typing 75 sets
                // the text to 60, the nested call stores 60, and then this outer call also stores
                // 60.
                if (nValor > 60)
                {
                    TxtMinutos.Text = "60";
                    nValor = 60;
                }
            }
            Configuracoes.MinutosParaBackup = nValor;
        }

        /// <summary>
        /// The value is clamped to 3..60 like the minutes field, then further checked against the
        /// minutes below.
        /// </summary>
        private void TxtPrazo_TextChanged(object sender, EventArgs e)
        {
            if (TxtPrazo.Text == string.Empty)
                return;
            int nValor = ValidarNumero(TxtPrazo.Text);
            if (nValor == -1)
                return;
            else
            {
                if (nValor < 3)
                {
                    TxtPrazo.Text = "3";
                    nValor = 3;
                }
                if (nValor > 60)
                {
                    TxtPrazo.Text = "60";
                    nValor = 60;
                }
            }
            // Only reached once the value is already clamped to 3..60. An empty or unparsable
            // minutes field blocks the save, and so does a deadline that is not strictly greater
            // than the minutes. For example, minutes 5 with deadline 5 is rejected and the stored
            // deadline keeps its previous value.
            int nMinutos;
            if (!int.TryParse(TxtMinutos.Text, out nMinutos))
            {
                MessageBox.Show(this, "Preencha o campo anterior antes de continuar!", "Backup Maker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (nValor <= nMinutos) {
                MessageBox.Show(this, "O prazo para backup deve ser maior que " + TxtMinutos.Text + " minutos.\n\nInforme outro valor!", "Backup Maker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Configuracoes.PrazoSemAlteracoes = nValor;
        }

        /// <summary>
        /// This follows the same pattern as TxtMinutos_TextChanged with a range of 1..100. For
        /// example, 0 becomes 1 and 250 becomes 100.
        /// </summary>
        private void TxtQuant_TextChanged(object sender, EventArgs e)
        {
            if (TxtQuant.Text == string.Empty)
                return;
            int nValor = ValidarNumero(TxtQuant.Text);
            if (nValor == -1)
                return;
            else
            {
                if (nValor < 1)
                {
                    TxtQuant.Text = "1";
                    nValor = 1;
                }
                if (nValor > 100)
                {
                    TxtQuant.Text = "100";
                    nValor = 100;
                }
            }
            Configuracoes.QuantidadePorDia = nValor;
        }

        /// <summary>
        /// The range is 1..9999. For example, 12000 is rewritten to 9999, and the nested call
        /// stores it before this one does.
        /// </summary>
        private void TxtDias_TextChanged(object sender, EventArgs e)
        {
            if (TxtDias.Text == string.Empty)
                return;
            int nValor = ValidarNumero(TxtDias.Text);
            if (nValor == -1)
                return;
            else
            {
                if (nValor < 1)
                {
                    TxtDias.Text = "1";
                    nValor = 1;
                }
                if (nValor > 9999)
                {
                    TxtDias.Text = "9999";
                    nValor = 9999;
                }
            }
            Configuracoes.DiasDeBackup = nValor;
        }

        /// <summary>
        /// Both buttons of the pair store RbApagar.Checked, so whichever of them raises
        /// CheckedChanged (the one being unchecked and the one being checked both do), the stored
        /// value and enabled state match the final selection.
        /// </summary>
        private void RbApagar_CheckedChanged(object sender, EventArgs e)
        {
            Configuracoes.ApagarAntigos = RbApagar.Checked;
            AtualizarControlesArquivoMorto(RbApagar.Checked);
        }

        private void RbArmazenar_CheckedChanged(object sender, EventArgs e)
        {
            Configuracoes.ApagarAntigos = RbApagar.Checked;
            AtualizarControlesArquivoMorto(RbApagar.Checked);
        }

        /// <summary>
        /// lVal is the delete choice, and every archive-related control takes its opposite.
        /// Choosing Apagar greys out the storage mode and the archive folder, and choosing
        /// Armazenar enables them.
        /// </summary>
        private void AtualizarControlesArquivoMorto(bool lVal)
        {
            GbArmazenamento.Enabled = !lVal;
            RbTudo.Enabled = !lVal;
            RbUltimo.Enabled = !lVal;
            GbArquivoMorto.Enabled = !lVal;
            TxtPastaArquivoMorto.Enabled = !lVal;
            BtnPastaArquivoMorto.Enabled = !lVal;
        }

        /// <summary>
        /// As with the delete pair, both handlers read RbTudo, so either event stores the same
        /// result.
        /// </summary>
        private void RbTudo_CheckedChanged(object sender, EventArgs e)
        {
            Configuracoes.ArmazenarTudo = RbTudo.Checked;
        }

        private void RbUltimo_CheckedChanged(object sender, EventArgs e)
        {
            Configuracoes.ArmazenarTudo = RbTudo.Checked;
        }

        /// <summary>
        /// AtualizarTela also calls this directly with null arguments, so it must not use sender or
        /// e. Unchecking greys out the watcher's pattern and path fields, but their text stays
        /// stored in Configuracoes.
        /// </summary>
        private void ChkObservador1_CheckedChanged(object sender, EventArgs e)
        {
            bool lChecked = ChkObservador1.Checked;
            TxtArquivos1.Enabled = lChecked;
            TxtCaminho1.Enabled = lChecked;
            BtnCaminho1.Enabled = lChecked;
            LblArquivo1.Enabled = lChecked;
            LblCaminho1.Enabled = lChecked;
            Configuracoes.Observador1 = lChecked;
        }
        
        /// <summary>
        /// The pattern is stored on every keystroke, with no validation.
        /// </summary>
        private void TxtArquivos1_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.Arquivo1 = TxtArquivos1.Text;
        }

        private void ChkObservador2_CheckedChanged(object sender, EventArgs e)
        {
            bool lChecked = ChkObservador2.Checked;
            TxtArquivos2.Enabled = lChecked;
            TxtCaminho2.Enabled = lChecked;
            BtnCaminho2.Enabled = lChecked;
            LblArquivo2.Enabled = lChecked;
            LblCaminho2.Enabled = lChecked;
            Configuracoes.Observador2 = lChecked;
        }

        private void TxtArquivos2_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.Arquivo2 = TxtArquivos2.Text;
        }

        private void ChkObservador3_CheckedChanged(object sender, EventArgs e)
        {
            bool lChecked = ChkObservador3.Checked;
            TxtArquivos3.Enabled = lChecked;
            TxtCaminho3.Enabled = lChecked;
            BtnCaminho3.Enabled = lChecked;
            LblArquivo3.Enabled = lChecked;
            LblCaminho3.Enabled = lChecked;
            Configuracoes.Observador3 = lChecked;
        }

        private void TxtArquivos3_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.Arquivo3 = TxtArquivos3.Text;
        }

        /// <summary>
        /// Cancel sets the flag that FormClosing checks, and Close then triggers the restore.
        /// </summary>
        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            lRestaura = true;
            Close();
        }

        /// <summary>
        /// Assigning the chosen path fires TxtPastaBackup_TextChanged, which stores it. A cancelled
        /// dialog returns the old text, and assigning an unchanged value raises no TextChanged.
        /// </summary>
        private void BtnPastaBackup_Click(object sender, EventArgs e)
        {
            TxtPastaBackup.Text = EscolherPasta(TxtPastaBackup.Text);
        }

        private void BtnPastaArquivoMorto_Click(object sender, EventArgs e)
        {
            TxtPastaArquivoMorto.Text = EscolherPasta(TxtPastaArquivoMorto.Text);
        }

        /// <summary>
        /// Returns the picked folder, or cValorPadrao when the dialog is cancelled or yields an
        /// empty path. cValorPadrao serves only as the fallback and is not given to the dialog as
        /// its starting folder. The dialog is disposed right after use.
        /// </summary>
        private string EscolherPasta(string cValorPadrao)
        {
            string cRetorno = cValorPadrao;
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "Selecione uma Pasta de Destino";
            dlg.ShowNewFolderButton = true;

            if (dlg.ShowDialog() == DialogResult.OK)
                cRetorno = dlg.SelectedPath;
            dlg.Dispose();

            if (cRetorno == string.Empty)
                cRetorno = cValorPadrao;

            return cRetorno;
        }

        /// <summary>
        /// Either radio event stores RbPasta.Checked, so the stored value always reflects the final
        /// selection.
        /// </summary>
        private void RbPasta_CheckedChanged(object sender, EventArgs e)
        {
            Configuracoes.BackupDaPasta = RbPasta.Checked;
        }

        private void RbArquivo_CheckedChanged(object sender, EventArgs e)
        {
            Configuracoes.BackupDaPasta = RbPasta.Checked;
        }

        private void TxtPastaBackup_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.PastaDoBackup = TxtPastaBackup.Text;
        }

        private void TxtPastaArquivoMorto_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.PastaDoArquivoMorto = TxtPastaArquivoMorto.Text;
        }

        private void BtnCaminho1_Click(object sender, EventArgs e)
        {
            TxtCaminho1.Text = EscolherPasta(TxtCaminho1.Text);
        }

        private void BtnCaminho2_Click(object sender, EventArgs e)
        {
            TxtCaminho2.Text = EscolherPasta(TxtCaminho2.Text);
        }

        private void BtnCaminho3_Click(object sender, EventArgs e)
        {
            TxtCaminho3.Text = EscolherPasta(TxtCaminho3.Text);
        }

        /// <summary>
        /// Typed or picked paths are stored as they are, and nothing here checks that the folder
        /// exists.
        /// </summary>
        private void TxtCaminho1_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.Caminho1 = TxtCaminho1.Text;
        }

        private void TxtCaminho2_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.Caminho2 = TxtCaminho2.Text;
        }

        private void TxtCaminho3_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.Caminho3 = TxtCaminho3.Text;
        }

        /// <summary>
        /// The password is copied into Configuracoes on every keystroke, and the designer limits
        /// TxtSenha to 20 characters.
        /// </summary>
        private void TxtSenha_TextChanged(object sender, EventArgs e)
        {
            Configuracoes.Senha = TxtSenha.Text;
        }

        private void ChkRodarAoIniciar_CheckedChanged(object sender, EventArgs e)
        {
            // Takes effect at once, without waiting for Confirm. The link in the Startup folder
            // is created or removed straight away, and Cancel undoes it in RestaurarOriginal.
            Configuracoes.RodarAoIniciar = ChkRodarAoIniciar.Checked;

            // This uses the same Startup-folder path and arguments as RestaurarOriginal, so the
            // two calls must stay in step if either changes.
            string cPasta = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Windows\Start Menu\Programs\Startup";
            Link.Update(cPasta,
                Application.ExecutablePath,
                " ",
                "Backup Maker",
                Configuracoes.RodarAoIniciar);
        }
    }
}
