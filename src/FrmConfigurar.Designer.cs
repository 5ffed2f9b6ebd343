namespace BackupMaker
{
    partial class FrmConfigurar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigurar));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TxtPrazo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtMinutos = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.RbArquivo = new System.Windows.Forms.RadioButton();
            this.RbPasta = new System.Windows.Forms.RadioButton();
            this.TxtDias = new System.Windows.Forms.TextBox();
            this.TxtQuant = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.GbArmazenamento = new System.Windows.Forms.GroupBox();
            this.RbUltimo = new System.Windows.Forms.RadioButton();
            this.RbTudo = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RbApagar = new System.Windows.Forms.RadioButton();
            this.RbArmazenar = new System.Windows.Forms.RadioButton();
            this.BtnCancelar = new System.Windows.Forms.Button();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.BtnCaminho1 = new System.Windows.Forms.Button();
            this.ChkObservador1 = new System.Windows.Forms.CheckBox();
            this.TxtCaminho1 = new System.Windows.Forms.TextBox();
            this.TxtArquivos1 = new System.Windows.Forms.TextBox();
            this.LblCaminho1 = new System.Windows.Forms.Label();
            this.LblArquivo1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.BtnCaminho2 = new System.Windows.Forms.Button();
            this.ChkObservador2 = new System.Windows.Forms.CheckBox();
            this.TxtCaminho2 = new System.Windows.Forms.TextBox();
            this.TxtArquivos2 = new System.Windows.Forms.TextBox();
            this.LblCaminho2 = new System.Windows.Forms.Label();
            this.LblArquivo2 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.BtnCaminho3 = new System.Windows.Forms.Button();
            this.ChkObservador3 = new System.Windows.Forms.CheckBox();
            this.TxtCaminho3 = new System.Windows.Forms.TextBox();
            this.TxtArquivos3 = new System.Windows.Forms.TextBox();
            this.LblCaminho3 = new System.Windows.Forms.Label();
            this.LblArquivo3 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.BtnPastaBackup = new System.Windows.Forms.Button();
            this.TxtPastaBackup = new System.Windows.Forms.TextBox();
            this.GbArquivoMorto = new System.Windows.Forms.GroupBox();
            this.BtnPastaArquivoMorto = new System.Windows.Forms.Button();
            this.TxtPastaArquivoMorto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtSenha = new System.Windows.Forms.TextBox();
            this.ChkRodarAoIniciar = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.GbArmazenamento.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.GbArquivoMorto.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TxtPrazo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.TxtMinutos);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opções de Funcionamento";
            // 
            // TxtPrazo
            // 
            this.TxtPrazo.Location = new System.Drawing.Point(145, 45);
            this.TxtPrazo.Name = "TxtPrazo";
            this.TxtPrazo.Size = new System.Drawing.Size(42, 20);
            this.TxtPrazo.TabIndex = 1;
            this.TxtPrazo.Text = "10";
            this.TxtPrazo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtPrazo.TextChanged += new System.EventHandler(this.TxtPrazo_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(193, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Minutos após Término das Alterações";
            // 
            // TxtMinutos
            // 
            this.TxtMinutos.Location = new System.Drawing.Point(146, 18);
            this.TxtMinutos.Name = "TxtMinutos";
            this.TxtMinutos.Size = new System.Drawing.Size(42, 20);
            this.TxtMinutos.TabIndex = 1;
            this.TxtMinutos.Text = "2";
            this.TxtMinutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMinutos.TextChanged += new System.EventHandler(this.TxtMinutos_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Prazo para Backup de ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Minutos sem Alterações";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Efetuar Backup Depois de";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.TxtDias);
            this.groupBox2.Controls.Add(this.TxtQuant);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(388, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opções de Backup";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.RbArquivo);
            this.groupBox5.Controls.Add(this.RbPasta);
            this.groupBox5.Location = new System.Drawing.Point(246, 16);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(133, 55);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Efetuar Backup da:";
            // 
            // RbArquivo
            // 
            this.RbArquivo.AutoSize = true;
            this.RbArquivo.Location = new System.Drawing.Point(70, 26);
            this.RbArquivo.Name = "RbArquivo";
            this.RbArquivo.Size = new System.Drawing.Size(61, 17);
            this.RbArquivo.TabIndex = 0;
            this.RbArquivo.TabStop = true;
            this.RbArquivo.Text = "Arquivo";
            this.RbArquivo.UseVisualStyleBackColor = true;
            this.RbArquivo.CheckedChanged += new System.EventHandler(this.RbArquivo_CheckedChanged);
            // 
            // RbPasta
            // 
            this.RbPasta.AutoSize = true;
            this.RbPasta.Location = new System.Drawing.Point(12, 26);
            this.RbPasta.Name = "RbPasta";
            this.RbPasta.Size = new System.Drawing.Size(52, 17);
            this.RbPasta.TabIndex = 0;
            this.RbPasta.TabStop = true;
            this.RbPasta.Text = "Pasta";
            this.RbPasta.UseVisualStyleBackColor = true;
            this.RbPasta.CheckedChanged += new System.EventHandler(this.RbPasta_CheckedChanged);
            // 
            // TxtDias
            // 
            this.TxtDias.Location = new System.Drawing.Point(196, 49);
            this.TxtDias.Name = "TxtDias";
            this.TxtDias.Size = new System.Drawing.Size(42, 20);
            this.TxtDias.TabIndex = 1;
            this.TxtDias.Text = "30";
            this.TxtDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtDias.TextChanged += new System.EventHandler(this.TxtDias_TextChanged);
            // 
            // TxtQuant
            // 
            this.TxtQuant.Location = new System.Drawing.Point(196, 23);
            this.TxtQuant.Name = "TxtQuant";
            this.TxtQuant.Size = new System.Drawing.Size(42, 20);
            this.TxtQuant.TabIndex = 1;
            this.TxtQuant.Text = "5";
            this.TxtQuant.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtQuant.TextChanged += new System.EventHandler(this.TxtQuant_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Número Máximo de Dias de Backup:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(183, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Número Máximo de Backups por Dia:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.GbArmazenamento);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(12, 180);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(388, 89);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Opções de Arquivo Morto";
            // 
            // GbArmazenamento
            // 
            this.GbArmazenamento.Controls.Add(this.RbUltimo);
            this.GbArmazenamento.Controls.Add(this.RbTudo);
            this.GbArmazenamento.Location = new System.Drawing.Point(200, 16);
            this.GbArmazenamento.Name = "GbArmazenamento";
            this.GbArmazenamento.Size = new System.Drawing.Size(179, 64);
            this.GbArmazenamento.TabIndex = 3;
            this.GbArmazenamento.TabStop = false;
            this.GbArmazenamento.Text = "Modo de Armazenamento";
            // 
            // RbUltimo
            // 
            this.RbUltimo.AutoSize = true;
            this.RbUltimo.Location = new System.Drawing.Point(10, 40);
            this.RbUltimo.Name = "RbUltimo";
            this.RbUltimo.Size = new System.Drawing.Size(102, 17);
            this.RbUltimo.TabIndex = 0;
            this.RbUltimo.TabStop = true;
            this.RbUltimo.Text = "Apenas o Último";
            this.RbUltimo.UseVisualStyleBackColor = true;
            this.RbUltimo.CheckedChanged += new System.EventHandler(this.RbUltimo_CheckedChanged);
            // 
            // RbTudo
            // 
            this.RbTudo.AutoSize = true;
            this.RbTudo.Location = new System.Drawing.Point(10, 20);
            this.RbTudo.Name = "RbTudo";
            this.RbTudo.Size = new System.Drawing.Size(113, 17);
            this.RbTudo.TabIndex = 0;
            this.RbTudo.TabStop = true;
            this.RbTudo.Text = "Todos os Arquivos";
            this.RbTudo.UseVisualStyleBackColor = true;
            this.RbTudo.CheckedChanged += new System.EventHandler(this.RbTudo_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.RbApagar);
            this.groupBox4.Controls.Add(this.RbArmazenar);
            this.groupBox4.Location = new System.Drawing.Point(11, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(182, 64);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ação Após Nº Máximo";
            // 
            // RbApagar
            // 
            this.RbApagar.AutoSize = true;
            this.RbApagar.Location = new System.Drawing.Point(9, 20);
            this.RbApagar.Name = "RbApagar";
            this.RbApagar.Size = new System.Drawing.Size(87, 17);
            this.RbApagar.TabIndex = 0;
            this.RbApagar.TabStop = true;
            this.RbApagar.Text = "Apagar Tudo";
            this.RbApagar.UseVisualStyleBackColor = true;
            this.RbApagar.CheckedChanged += new System.EventHandler(this.RbApagar_CheckedChanged);
            // 
            // RbArmazenar
            // 
            this.RbArmazenar.AutoSize = true;
            this.RbArmazenar.Location = new System.Drawing.Point(9, 40);
            this.RbArmazenar.Name = "RbArmazenar";
            this.RbArmazenar.Size = new System.Drawing.Size(75, 17);
            this.RbArmazenar.TabIndex = 1;
            this.RbArmazenar.TabStop = true;
            this.RbArmazenar.Text = "Armazenar";
            this.RbArmazenar.UseVisualStyleBackColor = true;
            this.RbArmazenar.CheckedChanged += new System.EventHandler(this.RbArmazenar_CheckedChanged);
            // 
            // BtnCancelar
            // 
            this.BtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancelar.Location = new System.Drawing.Point(537, 357);
            this.BtnCancelar.Name = "BtnCancelar";
            this.BtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.BtnCancelar.TabIndex = 3;
            this.BtnCancelar.Text = "C&ancelar";
            this.BtnCancelar.UseVisualStyleBackColor = true;
            this.BtnCancelar.Click += new System.EventHandler(this.BtnCancelar_Click);
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnConfirmar.Location = new System.Drawing.Point(456, 357);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Size = new System.Drawing.Size(75, 23);
            this.BtnConfirmar.TabIndex = 3;
            this.BtnConfirmar.Text = "&Confirmar";
            this.BtnConfirmar.UseVisualStyleBackColor = true;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.BtnCaminho1);
            this.groupBox6.Controls.Add(this.ChkObservador1);
            this.groupBox6.Controls.Add(this.TxtCaminho1);
            this.groupBox6.Controls.Add(this.TxtArquivos1);
            this.groupBox6.Controls.Add(this.LblCaminho1);
            this.groupBox6.Controls.Add(this.LblArquivo1);
            this.groupBox6.Location = new System.Drawing.Point(406, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(206, 76);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            // 
            // BtnCaminho1
            // 
            this.BtnCaminho1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCaminho1.Location = new System.Drawing.Point(176, 46);
            this.BtnCaminho1.Name = "BtnCaminho1";
            this.BtnCaminho1.Size = new System.Drawing.Size(24, 23);
            this.BtnCaminho1.TabIndex = 6;
            this.BtnCaminho1.Text = "...";
            this.BtnCaminho1.UseVisualStyleBackColor = true;
            this.BtnCaminho1.Click += new System.EventHandler(this.BtnCaminho1_Click);
            // 
            // ChkObservador1
            // 
            this.ChkObservador1.AutoSize = true;
            this.ChkObservador1.Checked = true;
            this.ChkObservador1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkObservador1.Location = new System.Drawing.Point(8, 0);
            this.ChkObservador1.Name = "ChkObservador1";
            this.ChkObservador1.Size = new System.Drawing.Size(90, 17);
            this.ChkObservador1.TabIndex = 3;
            this.ChkObservador1.Text = "Observador 1";
            this.ChkObservador1.UseVisualStyleBackColor = true;
            this.ChkObservador1.CheckedChanged += new System.EventHandler(this.ChkObservador1_CheckedChanged);
            // 
            // TxtCaminho1
            // 
            this.TxtCaminho1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCaminho1.Location = new System.Drawing.Point(65, 48);
            this.TxtCaminho1.Name = "TxtCaminho1";
            this.TxtCaminho1.Size = new System.Drawing.Size(105, 20);
            this.TxtCaminho1.TabIndex = 1;
            this.TxtCaminho1.Text = "C:\\";
            this.TxtCaminho1.TextChanged += new System.EventHandler(this.TxtCaminho1_TextChanged);
            // 
            // TxtArquivos1
            // 
            this.TxtArquivos1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtArquivos1.Location = new System.Drawing.Point(65, 22);
            this.TxtArquivos1.Name = "TxtArquivos1";
            this.TxtArquivos1.Size = new System.Drawing.Size(133, 20);
            this.TxtArquivos1.TabIndex = 1;
            this.TxtArquivos1.Text = "game.rxproj";
            this.TxtArquivos1.TextChanged += new System.EventHandler(this.TxtArquivos1_TextChanged);
            // 
            // LblCaminho1
            // 
            this.LblCaminho1.AutoSize = true;
            this.LblCaminho1.Location = new System.Drawing.Point(8, 51);
            this.LblCaminho1.Name = "LblCaminho1";
            this.LblCaminho1.Size = new System.Drawing.Size(51, 13);
            this.LblCaminho1.TabIndex = 0;
            this.LblCaminho1.Text = "Caminho:";
            // 
            // LblArquivo1
            // 
            this.LblArquivo1.AutoSize = true;
            this.LblArquivo1.Location = new System.Drawing.Point(8, 25);
            this.LblArquivo1.Name = "LblArquivo1";
            this.LblArquivo1.Size = new System.Drawing.Size(51, 13);
            this.LblArquivo1.TabIndex = 0;
            this.LblArquivo1.Text = "Arquivos:";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.BtnCaminho2);
            this.groupBox7.Controls.Add(this.ChkObservador2);
            this.groupBox7.Controls.Add(this.TxtCaminho2);
            this.groupBox7.Controls.Add(this.TxtArquivos2);
            this.groupBox7.Controls.Add(this.LblCaminho2);
            this.groupBox7.Controls.Add(this.LblArquivo2);
            this.groupBox7.Location = new System.Drawing.Point(406, 94);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(206, 80);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            // 
            // BtnCaminho2
            // 
            this.BtnCaminho2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCaminho2.Location = new System.Drawing.Point(176, 47);
            this.BtnCaminho2.Name = "BtnCaminho2";
            this.BtnCaminho2.Size = new System.Drawing.Size(24, 23);
            this.BtnCaminho2.TabIndex = 6;
            this.BtnCaminho2.Text = "...";
            this.BtnCaminho2.UseVisualStyleBackColor = true;
            this.BtnCaminho2.Click += new System.EventHandler(this.BtnCaminho2_Click);
            // 
            // ChkObservador2
            // 
            this.ChkObservador2.AutoSize = true;
            this.ChkObservador2.Location = new System.Drawing.Point(8, 0);
            this.ChkObservador2.Name = "ChkObservador2";
            this.ChkObservador2.Size = new System.Drawing.Size(90, 17);
            this.ChkObservador2.TabIndex = 3;
            this.ChkObservador2.Text = "Observador 2";
            this.ChkObservador2.UseVisualStyleBackColor = true;
            this.ChkObservador2.CheckedChanged += new System.EventHandler(this.ChkObservador2_CheckedChanged);
            // 
            // TxtCaminho2
            // 
            this.TxtCaminho2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCaminho2.Location = new System.Drawing.Point(65, 49);
            this.TxtCaminho2.Name = "TxtCaminho2";
            this.TxtCaminho2.Size = new System.Drawing.Size(105, 20);
            this.TxtCaminho2.TabIndex = 1;
            this.TxtCaminho2.Text = "C:\\";
            this.TxtCaminho2.TextChanged += new System.EventHandler(this.TxtCaminho2_TextChanged);
            // 
            // TxtArquivos2
            // 
            this.TxtArquivos2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtArquivos2.Location = new System.Drawing.Point(65, 22);
            this.TxtArquivos2.Name = "TxtArquivos2";
            this.TxtArquivos2.Size = new System.Drawing.Size(133, 20);
            this.TxtArquivos2.TabIndex = 1;
            this.TxtArquivos2.Text = "game.rvproj";
            this.TxtArquivos2.TextChanged += new System.EventHandler(this.TxtArquivos2_TextChanged);
            // 
            // LblCaminho2
            // 
            this.LblCaminho2.AutoSize = true;
            this.LblCaminho2.Location = new System.Drawing.Point(8, 51);
            this.LblCaminho2.Name = "LblCaminho2";
            this.LblCaminho2.Size = new System.Drawing.Size(51, 13);
            this.LblCaminho2.TabIndex = 0;
            this.LblCaminho2.Text = "Caminho:";
            // 
            // LblArquivo2
            // 
            this.LblArquivo2.AutoSize = true;
            this.LblArquivo2.Location = new System.Drawing.Point(8, 25);
            this.LblArquivo2.Name = "LblArquivo2";
            this.LblArquivo2.Size = new System.Drawing.Size(51, 13);
            this.LblArquivo2.TabIndex = 0;
            this.LblArquivo2.Text = "Arquivos:";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.BtnCaminho3);
            this.groupBox8.Controls.Add(this.ChkObservador3);
            this.groupBox8.Controls.Add(this.TxtCaminho3);
            this.groupBox8.Controls.Add(this.TxtArquivos3);
            this.groupBox8.Controls.Add(this.LblCaminho3);
            this.groupBox8.Controls.Add(this.LblArquivo3);
            this.groupBox8.Location = new System.Drawing.Point(406, 180);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(206, 89);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            // 
            // BtnCaminho3
            // 
            this.BtnCaminho3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCaminho3.Location = new System.Drawing.Point(174, 53);
            this.BtnCaminho3.Name = "BtnCaminho3";
            this.BtnCaminho3.Size = new System.Drawing.Size(24, 23);
            this.BtnCaminho3.TabIndex = 6;
            this.BtnCaminho3.Text = "...";
            this.BtnCaminho3.UseVisualStyleBackColor = true;
            this.BtnCaminho3.Click += new System.EventHandler(this.BtnCaminho3_Click);
            // 
            // ChkObservador3
            // 
            this.ChkObservador3.AutoSize = true;
            this.ChkObservador3.Location = new System.Drawing.Point(8, -1);
            this.ChkObservador3.Name = "ChkObservador3";
            this.ChkObservador3.Size = new System.Drawing.Size(90, 17);
            this.ChkObservador3.TabIndex = 3;
            this.ChkObservador3.Text = "Observador 3";
            this.ChkObservador3.UseVisualStyleBackColor = true;
            this.ChkObservador3.CheckedChanged += new System.EventHandler(this.ChkObservador3_CheckedChanged);
            // 
            // TxtCaminho3
            // 
            this.TxtCaminho3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCaminho3.Location = new System.Drawing.Point(63, 55);
            this.TxtCaminho3.Name = "TxtCaminho3";
            this.TxtCaminho3.Size = new System.Drawing.Size(105, 20);
            this.TxtCaminho3.TabIndex = 1;
            this.TxtCaminho3.Text = "C:\\";
            this.TxtCaminho3.TextChanged += new System.EventHandler(this.TxtCaminho3_TextChanged);
            // 
            // TxtArquivos3
            // 
            this.TxtArquivos3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtArquivos3.Location = new System.Drawing.Point(65, 26);
            this.TxtArquivos3.Name = "TxtArquivos3";
            this.TxtArquivos3.Size = new System.Drawing.Size(133, 20);
            this.TxtArquivos3.TabIndex = 1;
            this.TxtArquivos3.Text = "game.*proj";
            this.TxtArquivos3.TextChanged += new System.EventHandler(this.TxtArquivos3_TextChanged);
            // 
            // LblCaminho3
            // 
            this.LblCaminho3.AutoSize = true;
            this.LblCaminho3.Location = new System.Drawing.Point(8, 55);
            this.LblCaminho3.Name = "LblCaminho3";
            this.LblCaminho3.Size = new System.Drawing.Size(51, 13);
            this.LblCaminho3.TabIndex = 0;
            this.LblCaminho3.Text = "Caminho:";
            // 
            // LblArquivo3
            // 
            this.LblArquivo3.AutoSize = true;
            this.LblArquivo3.Location = new System.Drawing.Point(8, 29);
            this.LblArquivo3.Name = "LblArquivo3";
            this.LblArquivo3.Size = new System.Drawing.Size(51, 13);
            this.LblArquivo3.TabIndex = 0;
            this.LblArquivo3.Text = "Arquivos:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.BtnPastaBackup);
            this.groupBox9.Controls.Add(this.TxtPastaBackup);
            this.groupBox9.Location = new System.Drawing.Point(12, 275);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(335, 47);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Pasta de Destino do Backup";
            // 
            // BtnPastaBackup
            // 
            this.BtnPastaBackup.Location = new System.Drawing.Point(305, 17);
            this.BtnPastaBackup.Name = "BtnPastaBackup";
            this.BtnPastaBackup.Size = new System.Drawing.Size(24, 23);
            this.BtnPastaBackup.TabIndex = 6;
            this.BtnPastaBackup.Text = "...";
            this.BtnPastaBackup.UseVisualStyleBackColor = true;
            this.BtnPastaBackup.Click += new System.EventHandler(this.BtnPastaBackup_Click);
            // 
            // TxtPastaBackup
            // 
            this.TxtPastaBackup.Location = new System.Drawing.Point(11, 19);
            this.TxtPastaBackup.Name = "TxtPastaBackup";
            this.TxtPastaBackup.Size = new System.Drawing.Size(288, 20);
            this.TxtPastaBackup.TabIndex = 0;
            this.TxtPastaBackup.TextChanged += new System.EventHandler(this.TxtPastaBackup_TextChanged);
            // 
            // GbArquivoMorto
            // 
            this.GbArquivoMorto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GbArquivoMorto.Controls.Add(this.BtnPastaArquivoMorto);
            this.GbArquivoMorto.Controls.Add(this.TxtPastaArquivoMorto);
            this.GbArquivoMorto.Location = new System.Drawing.Point(359, 275);
            this.GbArquivoMorto.Name = "GbArquivoMorto";
            this.GbArquivoMorto.Size = new System.Drawing.Size(253, 47);
            this.GbArquivoMorto.TabIndex = 5;
            this.GbArquivoMorto.TabStop = false;
            this.GbArquivoMorto.Text = "Pasta de Destino do Arquivo Morto";
            // 
            // BtnPastaArquivoMorto
            // 
            this.BtnPastaArquivoMorto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPastaArquivoMorto.Location = new System.Drawing.Point(223, 17);
            this.BtnPastaArquivoMorto.Name = "BtnPastaArquivoMorto";
            this.BtnPastaArquivoMorto.Size = new System.Drawing.Size(24, 23);
            this.BtnPastaArquivoMorto.TabIndex = 6;
            this.BtnPastaArquivoMorto.Text = "...";
            this.BtnPastaArquivoMorto.UseVisualStyleBackColor = true;
            this.BtnPastaArquivoMorto.Click += new System.EventHandler(this.BtnPastaArquivoMorto_Click);
            // 
            // TxtPastaArquivoMorto
            // 
            this.TxtPastaArquivoMorto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPastaArquivoMorto.Location = new System.Drawing.Point(11, 19);
            this.TxtPastaArquivoMorto.Name = "TxtPastaArquivoMorto";
            this.TxtPastaArquivoMorto.Size = new System.Drawing.Size(206, 20);
            this.TxtPastaArquivoMorto.TabIndex = 0;
            this.TxtPastaArquivoMorto.TextChanged += new System.EventHandler(this.TxtPastaArquivoMorto_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 333);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Senha dos Arquivos de Backup:";
            // 
            // TxtSenha
            // 
            this.TxtSenha.Location = new System.Drawing.Point(178, 330);
            this.TxtSenha.MaxLength = 20;
            this.TxtSenha.Name = "TxtSenha";
            this.TxtSenha.Size = new System.Drawing.Size(163, 20);
            this.TxtSenha.TabIndex = 7;
            this.TxtSenha.TextChanged += new System.EventHandler(this.TxtSenha_TextChanged);
            // 
            // ChkRodarAoIniciar
            // 
            this.ChkRodarAoIniciar.AutoSize = true;
            this.ChkRodarAoIniciar.Location = new System.Drawing.Point(359, 333);
            this.ChkRodarAoIniciar.Name = "ChkRodarAoIniciar";
            this.ChkRodarAoIniciar.Size = new System.Drawing.Size(252, 17);
            this.ChkRodarAoIniciar.TabIndex = 8;
            this.ChkRodarAoIniciar.Text = "Executar o Backup Maker ao Iniciar o Windows";
            this.ChkRodarAoIniciar.UseVisualStyleBackColor = true;
            this.ChkRodarAoIniciar.CheckedChanged += new System.EventHandler(this.ChkRodarAoIniciar_CheckedChanged);
            // 
            // FrmConfigurar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 392);
            this.Controls.Add(this.ChkRodarAoIniciar);
            this.Controls.Add(this.TxtSenha);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.GbArquivoMorto);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.BtnConfirmar);
            this.Controls.Add(this.BtnCancelar);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(780, 430);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 430);
            this.Name = "FrmConfigurar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opções de Backup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmConfigurar_FormClosing);
            this.Load += new System.EventHandler(this.FrmConfigurar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.GbArmazenamento.ResumeLayout(false);
            this.GbArmazenamento.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.GbArquivoMorto.ResumeLayout(false);
            this.GbArquivoMorto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox TxtMinutos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtPrazo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox TxtDias;
        private System.Windows.Forms.TextBox TxtQuant;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox GbArmazenamento;
        private System.Windows.Forms.RadioButton RbUltimo;
        private System.Windows.Forms.RadioButton RbTudo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton RbApagar;
        private System.Windows.Forms.RadioButton RbArmazenar;
        private System.Windows.Forms.Button BtnCancelar;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox TxtArquivos1;
        private System.Windows.Forms.Label LblCaminho1;
        private System.Windows.Forms.Label LblArquivo1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox TxtArquivos2;
        private System.Windows.Forms.Label LblCaminho2;
        private System.Windows.Forms.Label LblArquivo2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox TxtArquivos3;
        private System.Windows.Forms.Label LblCaminho3;
        private System.Windows.Forms.Label LblArquivo3;
        private System.Windows.Forms.CheckBox ChkObservador1;
        private System.Windows.Forms.CheckBox ChkObservador2;
        private System.Windows.Forms.CheckBox ChkObservador3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton RbArquivo;
        private System.Windows.Forms.RadioButton RbPasta;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button BtnPastaBackup;
        private System.Windows.Forms.TextBox TxtPastaBackup;
        private System.Windows.Forms.GroupBox GbArquivoMorto;
        private System.Windows.Forms.Button BtnPastaArquivoMorto;
        private System.Windows.Forms.TextBox TxtPastaArquivoMorto;
        private System.Windows.Forms.Button BtnCaminho1;
        private System.Windows.Forms.TextBox TxtCaminho1;
        private System.Windows.Forms.Button BtnCaminho2;
        private System.Windows.Forms.TextBox TxtCaminho2;
        private System.Windows.Forms.Button BtnCaminho3;
        private System.Windows.Forms.TextBox TxtCaminho3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtSenha;
        private System.Windows.Forms.CheckBox ChkRodarAoIniciar;
    }
}
