/*
 * A tray window that watches up to three folders for project files, lists each project that
 * changes and backs it up, both at once and again on a repeating countdown. On Load the watchers
 * are armed from registry settings, and they are re-armed after the configuration dialog opens or
 * the tray icon is double-clicked. Each Changed or Created event adds or refreshes a ListView row
 * keyed by full path and runs Backup.Fazer. A one-second timer counts each row down from its last
 * backup, backs up rows that reach zero, and drops rows whose last change is older than
 * Configuracoes.PrazoSemAlteracoes minutes. Closing the window only minimizes it unless a Fechar
 * menu item set lPodeFechar first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BackupMaker
{
	public class FrmProcessos : Form
	{
		/// <summary>
		/// Owns the two context menus, the tray icon and the timer, and is disposed with the form.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// One row per project; sub-items 0 to 5 are full path, title, maker, last change,
		/// countdown and last backup, and the handlers below read them by these indexes.
		/// </summary>
		private ListView LvProcess;

		private NotifyIcon NotifyIcon;

		private ContextMenuStrip ctxMenu;

		private ToolStripMenuItem visualizarToolStripMenuItem;

		private ToolStripMenuItem configurarToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem fecharToolStripMenuItem;

		/// <summary>
		/// Enabled in InitializeComponent with a 1000 ms interval, so it runs from the moment the
		/// form is built.
		/// </summary>
		private System.Windows.Forms.Timer TimerBackup;

		/// <summary>
		/// Width 0 hides the column, but it holds the full path that identifies a row and marks it
		/// for removal when emptied.
		/// </summary>
		private ColumnHeader Caminho;

		private ColumnHeader Projeto;

		private ColumnHeader Maker;

		private ColumnHeader UltimaAlteracao;

		private ColumnHeader Situacao;

		private ColumnHeader UltimoBackup;

		private StatusStrip stBar;

		public ToolStripStatusLabel stDesc;

		private ToolStripStatusLabel stData;

		private ToolStripStatusLabel stHora;

		private ContextMenuStrip ctxLV;

		private ToolStripMenuItem excluírProjetoToolStripMenuItem;

		private ToolStripMenuItem excluírTodosToolStripMenuItem;

		private MenuStrip mnuPrincipal;

		private ToolStripMenuItem opçõesToolStripMenuItem;

		private ToolStripMenuItem configurarToolStripMenuItem1;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem fecharToolStripMenuItem1;

		private ToolStripMenuItem listaToolStripMenuItem;

		private ToolStripMenuItem excluírToolStripMenuItem;

		private ToolStripMenuItem excluírTodosToolStripMenuItem1;

		private ToolStripMenuItem minimizarToolStripMenuItem;

		private ToolStripMenuItem minimizarToolStripMenuItem1;

		private ToolStripMenuItem sobreToolStripMenuItem;

		/// <summary>
		/// Set only by the two Fechar items; FrmProcessos_FormClosing cancels every close while it
		/// is false.
		/// </summary>
		private bool lPodeFechar;

		/// <summary>
		/// Fallback folder used when the registry has no "Caminho n" value.
		/// </summary>
		private string cCaminho1 = "c:\\";

		private string cCaminho2 = "c:\\";

		private string cCaminho3 = "c:\\";

		/// <summary>
		/// Fallback filter patterns used when the registry has no "Arquivo n" value; the third uses
		/// a wildcard.
		/// </summary>
		private string cArquivo1 = "game.rxproj";

		private string cArquivo2 = "game.rvproj";

		private string cArquivo3 = "game.*proj";

		/// <summary>
		/// The armed watchers, released when they are armed again.
		/// </summary>
		private FileSystemWatcher oObservador1;

		private FileSystemWatcher oObservador2;

		private FileSystemWatcher oObservador3;

		/// <summary>
		/// Lets AdicionaItemNaLista re-invoke itself on the ListView's thread.
		/// </summary>
		private delegate void AdicionaItemNaListaHandler(string[] strVal);

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sorting is Ascending, so rows are ordered by their first text, the hidden path, not by
		/// title.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmProcessos));
			this.LvProcess = new ListView();
			this.Caminho = new ColumnHeader();
			this.Projeto = new ColumnHeader();
			this.Maker = new ColumnHeader();
			this.UltimaAlteracao = new ColumnHeader();
			this.Situacao = new ColumnHeader();
			this.UltimoBackup = new ColumnHeader();
			this.ctxLV = new ContextMenuStrip(this.components);
			this.excluírProjetoToolStripMenuItem = new ToolStripMenuItem();
			this.excluírTodosToolStripMenuItem = new ToolStripMenuItem();
			this.NotifyIcon = new NotifyIcon(this.components);
			this.ctxMenu = new ContextMenuStrip(this.components);
			this.visualizarToolStripMenuItem = new ToolStripMenuItem();
			this.configurarToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.minimizarToolStripMenuItem1 = new ToolStripMenuItem();
			this.fecharToolStripMenuItem = new ToolStripMenuItem();
			this.TimerBackup = new System.Windows.Forms.Timer(this.components);
			this.stBar = new StatusStrip();
			this.stDesc = new ToolStripStatusLabel();
			this.stData = new ToolStripStatusLabel();
			this.stHora = new ToolStripStatusLabel();
			this.mnuPrincipal = new MenuStrip();
			this.opçõesToolStripMenuItem = new ToolStripMenuItem();
			this.configurarToolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.minimizarToolStripMenuItem = new ToolStripMenuItem();
			this.fecharToolStripMenuItem1 = new ToolStripMenuItem();
			this.listaToolStripMenuItem = new ToolStripMenuItem();
			this.excluírToolStripMenuItem = new ToolStripMenuItem();
			this.excluírTodosToolStripMenuItem1 = new ToolStripMenuItem();
			this.sobreToolStripMenuItem = new ToolStripMenuItem();
			this.ctxLV.SuspendLayout();
			this.ctxMenu.SuspendLayout();
			this.stBar.SuspendLayout();
			this.mnuPrincipal.SuspendLayout();
			base.SuspendLayout();
			this.LvProcess.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.LvProcess.Columns.AddRange(new ColumnHeader[]
			{
				this.Caminho,
				this.Projeto,
				this.Maker,
				this.UltimaAlteracao,
				this.Situacao,
				this.UltimoBackup
			});
			this.LvProcess.ContextMenuStrip = this.ctxLV;
			this.LvProcess.FullRowSelect = true;
			this.LvProcess.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.LvProcess.Location = new Point(12, 40);
			this.LvProcess.Name = "LvProcess";
			this.LvProcess.Size = new Size(680, 106);
			this.LvProcess.Sorting = SortOrder.Ascending;
			this.LvProcess.TabIndex = 0;
			this.LvProcess.UseCompatibleStateImageBehavior = false;
			this.LvProcess.View = View.Details;
			this.LvProcess.SelectedIndexChanged += new EventHandler(this.LvProcess_SelectedIndexChanged);
			this.Caminho.Text = "Caminho";
			this.Caminho.Width = 0;
			this.Projeto.Text = "Projeto";
			this.Projeto.Width = 250;
			this.Maker.Text = "Maker";
			this.Maker.Width = 100;
			this.UltimaAlteracao.Text = "Última Alteração";
			this.UltimaAlteracao.Width = 120;
			this.Situacao.Text = "Situação";
			this.UltimoBackup.Text = "Último Backup";
			this.UltimoBackup.Width = 120;
			this.ctxLV.Items.AddRange(new ToolStripItem[]
			{
				this.excluírProjetoToolStripMenuItem,
				this.excluírTodosToolStripMenuItem
			});
			this.ctxLV.Name = "ctxLV";
			this.ctxLV.Size = new Size(150, 48);
			this.excluírProjetoToolStripMenuItem.Image = Properties.Resources.delete_16;
			this.excluírProjetoToolStripMenuItem.Name = "excluírProjetoToolStripMenuItem";
			this.excluírProjetoToolStripMenuItem.Size = new Size(149, 22);
			this.excluírProjetoToolStripMenuItem.Text = "&Excluír Projeto";
			this.excluírProjetoToolStripMenuItem.Click += new EventHandler(this.excluírProjetoToolStripMenuItem_Click);
			this.excluírTodosToolStripMenuItem.Image = Properties.Resources.block_16;
			this.excluírTodosToolStripMenuItem.Name = "excluírTodosToolStripMenuItem";
			this.excluírTodosToolStripMenuItem.Size = new Size(149, 22);
			this.excluírTodosToolStripMenuItem.Text = "Excluír &Todos";
			this.excluírTodosToolStripMenuItem.Click += new EventHandler(this.excluírTodosToolStripMenuItem_Click);
			this.NotifyIcon.BalloonTipIcon = ToolTipIcon.Info;
			this.NotifyIcon.BalloonTipText = "Processos Ativos do RPG Maker";
			this.NotifyIcon.BalloonTipTitle = "Rpg Maker";
			this.NotifyIcon.ContextMenuStrip = this.ctxMenu;
			this.NotifyIcon.Icon = (Icon)componentResourceManager.GetObject("NotifyIcon.Icon");
			this.NotifyIcon.Text = "Processos Ativos";
			this.NotifyIcon.Visible = true;
			this.NotifyIcon.Click += new EventHandler(this.NotifyIcon_Click);
			this.NotifyIcon.MouseDoubleClick += new MouseEventHandler(this.NotifyIcon_MouseDoubleClick);
			this.ctxMenu.Items.AddRange(new ToolStripItem[]
			{
				this.visualizarToolStripMenuItem,
				this.configurarToolStripMenuItem,
				this.toolStripSeparator1,
				this.minimizarToolStripMenuItem1,
				this.fecharToolStripMenuItem
			});
			this.ctxMenu.Name = "ctxMenu";
			this.ctxMenu.Size = new Size(132, 98);
			this.visualizarToolStripMenuItem.Image = Properties.Resources.search_16;
			this.visualizarToolStripMenuItem.Name = "visualizarToolStripMenuItem";
			this.visualizarToolStripMenuItem.Size = new Size(131, 22);
			this.visualizarToolStripMenuItem.Text = "&Visualizar";
			this.visualizarToolStripMenuItem.Click += new EventHandler(this.visualizarToolStripMenuItem_Click);
			this.configurarToolStripMenuItem.Image = Properties.Resources.gear_16;
			this.configurarToolStripMenuItem.Name = "configurarToolStripMenuItem";
			this.configurarToolStripMenuItem.Size = new Size(131, 22);
			this.configurarToolStripMenuItem.Text = "&Configurar";
			this.configurarToolStripMenuItem.Click += new EventHandler(this.configurarToolStripMenuItem_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(128, 6);
			this.minimizarToolStripMenuItem1.Image = Properties.Resources.down16;
			this.minimizarToolStripMenuItem1.Name = "minimizarToolStripMenuItem1";
			this.minimizarToolStripMenuItem1.Size = new Size(131, 22);
			this.minimizarToolStripMenuItem1.Text = "&Minimizar";
			this.minimizarToolStripMenuItem1.Click += new EventHandler(this.minimizarToolStripMenuItem1_Click);
			this.fecharToolStripMenuItem.Image = Properties.Resources.stop_16;
			this.fecharToolStripMenuItem.Name = "fecharToolStripMenuItem";
			this.fecharToolStripMenuItem.Size = new Size(131, 22);
			this.fecharToolStripMenuItem.Text = "&Fechar";
			this.fecharToolStripMenuItem.Click += new EventHandler(this.fecharToolStripMenuItem_Click);
			this.TimerBackup.Enabled = true;
			this.TimerBackup.Interval = 1000;
			this.TimerBackup.Tick += new EventHandler(this.TimerBackup_Tick);
			this.stBar.Items.AddRange(new ToolStripItem[]
			{
				this.stDesc,
				this.stData,
				this.stHora
			});
			this.stBar.Location = new Point(0, 160);
			this.stBar.Name = "stBar";
			this.stBar.Size = new Size(704, 22);
			this.stBar.TabIndex = 1;
			this.stBar.Text = "statusStrip1";
			this.stDesc.Name = "stDesc";
			this.stDesc.Size = new Size(617, 17);
			this.stDesc.Spring = true;
			this.stDesc.TextAlign = ContentAlignment.MiddleLeft;
			this.stData.Name = "stData";
			this.stData.Size = new Size(41, 17);
			this.stData.Text = "  /  /    ";
			this.stHora.Name = "stHora";
			this.stHora.Size = new Size(31, 17);
			this.stHora.Text = "  :  :  ";
			this.mnuPrincipal.Items.AddRange(new ToolStripItem[]
			{
				this.opçõesToolStripMenuItem,
				this.listaToolStripMenuItem,
				this.sobreToolStripMenuItem
			});
			this.mnuPrincipal.Location = new Point(0, 0);
			this.mnuPrincipal.Name = "mnuPrincipal";
			this.mnuPrincipal.Size = new Size(704, 24);
			this.mnuPrincipal.TabIndex = 3;
			this.mnuPrincipal.Text = "menuStrip1";
			this.opçõesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.configurarToolStripMenuItem1,
				this.toolStripSeparator2,
				this.minimizarToolStripMenuItem,
				this.fecharToolStripMenuItem1
			});
			this.opçõesToolStripMenuItem.Name = "opçõesToolStripMenuItem";
			this.opçõesToolStripMenuItem.Size = new Size(59, 20);
			this.opçõesToolStripMenuItem.Text = "&Opções";
			this.configurarToolStripMenuItem1.Image = Properties.Resources.gear_16;
			this.configurarToolStripMenuItem1.Name = "configurarToolStripMenuItem1";
			this.configurarToolStripMenuItem1.Size = new Size(131, 22);
			this.configurarToolStripMenuItem1.Text = "&Configurar";
			this.configurarToolStripMenuItem1.Click += new EventHandler(this.configurarToolStripMenuItem1_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(128, 6);
			this.minimizarToolStripMenuItem.Image = Properties.Resources.down16;
			this.minimizarToolStripMenuItem.Name = "minimizarToolStripMenuItem";
			this.minimizarToolStripMenuItem.Size = new Size(131, 22);
			this.minimizarToolStripMenuItem.Text = "Minimizar";
			this.minimizarToolStripMenuItem.Click += new EventHandler(this.minimizarToolStripMenuItem_Click);
			this.fecharToolStripMenuItem1.Image = Properties.Resources.stop_16;
			this.fecharToolStripMenuItem1.Name = "fecharToolStripMenuItem1";
			this.fecharToolStripMenuItem1.Size = new Size(131, 22);
			this.fecharToolStripMenuItem1.Text = "&Fechar";
			this.fecharToolStripMenuItem1.Click += new EventHandler(this.fecharToolStripMenuItem1_Click);
			this.listaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.excluírToolStripMenuItem,
				this.excluírTodosToolStripMenuItem1
			});
			this.listaToolStripMenuItem.Name = "listaToolStripMenuItem";
			this.listaToolStripMenuItem.Size = new Size(43, 20);
			this.listaToolStripMenuItem.Text = "&Lista";
			this.excluírToolStripMenuItem.Image = Properties.Resources.delete_16;
			this.excluírToolStripMenuItem.Name = "excluírToolStripMenuItem";
			this.excluírToolStripMenuItem.Size = new Size(152, 22);
			this.excluírToolStripMenuItem.Text = "&Excluír";
			this.excluírToolStripMenuItem.Click += new EventHandler(this.excluírToolStripMenuItem_Click);
			this.excluírTodosToolStripMenuItem1.Image = Properties.Resources.block_16;
			this.excluírTodosToolStripMenuItem1.Name = "excluírTodosToolStripMenuItem1";
			this.excluírTodosToolStripMenuItem1.Size = new Size(152, 22);
			this.excluírTodosToolStripMenuItem1.Text = "Excluír &Todos";
			this.excluírTodosToolStripMenuItem1.Click += new EventHandler(this.excluírTodosToolStripMenuItem1_Click);
			this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
			this.sobreToolStripMenuItem.Size = new Size(49, 20);
			this.sobreToolStripMenuItem.Text = "Sobre";
			this.sobreToolStripMenuItem.Click += new EventHandler(this.sobreToolStripMenuItem_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(704, 182);
			base.Controls.Add(this.stBar);
			base.Controls.Add(this.mnuPrincipal);
			base.Controls.Add(this.LvProcess);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MainMenuStrip = this.mnuPrincipal;
			base.MinimumSize = new Size(720, 180);
			base.Name = "FrmProcessos";
			base.ShowInTaskbar = false;
			this.Text = "Processos Ativos";
			base.FormClosing += new FormClosingEventHandler(this.FrmProcessos_FormClosing);
			base.Load += new EventHandler(this.FrmProcessos_Load);
			base.Shown += new EventHandler(this.FrmProcessos_Shown);
			this.ctxLV.ResumeLayout(false);
			this.ctxMenu.ResumeLayout(false);
			this.stBar.ResumeLayout(false);
			this.stBar.PerformLayout();
			this.mnuPrincipal.ResumeLayout(false);
			this.mnuPrincipal.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public FrmProcessos()
		{
			this.InitializeComponent();
			// Fills the date and time placeholders at once instead of waiting for the first timer
			// tick.
			this.AtualizaDataHora();
		}

		public void AtualizaDataHora()
		{
			DateTime now = DateTime.Now;
			// Zero-padded, so 9:05:03 shows as "09:05:03".
			this.stHora.Text = string.Concat(new string[]
			{
				now.Hour.ToString().PadLeft(2, '0'),
				":",
				now.Minute.ToString().PadLeft(2, '0'),
				":",
				now.Second.ToString().PadLeft(2, '0')
			});
			string text = now.Date.ToShortDateString();
			// The date label is only rewritten when the day changes.
			if (this.stData.Text != text)
			{
				this.stData.Text = text;
			}
		}

		/// <summary>
		/// Settings are checked first because that step can exit the program and restart the
		/// machine; the watchers are armed next.
		/// </summary>
		private void FrmProcessos_Load(object sender, EventArgs e)
		{
			this.ValidarConfiguracoes();
			this.ConfigurarObservador1();
			this.ConfigurarObservador2();
			this.ConfigurarObservador3();
			// The startup shortcut is created only when none exists and
			// Configuracoes.RodarAoIniciar is on.
			if (!Link.Exists(Environment.SpecialFolder.Startup, "Backup Maker") && Configuracoes.RodarAoIniciar)
			{
				Link.Update(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Windows\\Start Menu\\Programs\\Startup", Application.ExecutablePath, " ", "Backup Maker", Configuracoes.RodarAoIniciar);
			}
		}

		private void ValidarConfiguracoes()
		{
			int num = Registro.LerNotificacaoDeAcesso();
			// When LerNotificacaoDeAcesso returns nonzero and the user answers Yes, the setting is
			// written, the program exits and a forced restart begins.
			if (num != 0 && MessageBox.Show(this, "O Bakup Maker precisa configurar o 'observador de aquivos' e a máquina deve ser reiniciada.\n\nDeseja fazer isso agora?", "Backup Maker", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				Registro.HabilitarNotificacaoDeAcesso();
				Application.Exit();
				// The Windows shutdown command with /r restarts and -f forces open programs to
				// close.
				Process.Start("ShutDown", "/r -f");
			}
			// There is no return above, so this call runs in every case, including after the Yes
			// path.
			Registro.HabilitarNotificacaoDeAcesso();
		}

		/// <summary>
		/// Watcher 1 is on unless the registry says otherwise; the new, unarmed watcher is stored
		/// before that check, so when disabled the field holds an idle watcher.
		/// </summary>
		private void ConfigurarObservador1()
		{
			if (this.oObservador1 != null)
			{
				this.oObservador1.Dispose();
			}
			FileSystemWatcher fileSystemWatcher = this.oObservador1 = new FileSystemWatcher();
			if (!Registro.Ler("Observador 1", true))
			{
				return;
			}
			try
			{
				fileSystemWatcher.IncludeSubdirectories = true;
				fileSystemWatcher.Path = Registro.Ler("Caminho 1", this.cCaminho1);
				// Any of these attribute changes raises Changed, not only a write to the file.
				fileSystemWatcher.NotifyFilter = (NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Attributes | NotifyFilters.Size | NotifyFilters.CreationTime | NotifyFilters.Security);
				// Off Windows every read of a file counts as an access, so the backup's own read
				// would come back as a change.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					fileSystemWatcher.NotifyFilter &= ~NotifyFilters.LastAccess;
				fileSystemWatcher.Filter = Registro.Ler("Arquivo 1", this.cArquivo1);
				// The events come on the form's thread, where the list, the status bar and the
				// message boxes belong.
				fileSystemWatcher.SynchronizingObject = this;
				// Only Changed and Created are handled; renames and deletions raise nothing here.
				fileSystemWatcher.Changed += new FileSystemEventHandler(this.OnChanged);
				fileSystemWatcher.Created += new FileSystemEventHandler(this.OnChanged);
				fileSystemWatcher.EnableRaisingEvents = true;
			}
			catch (Exception ex)
			{
				// A failure such as a folder that does not exist is shown with message, source and
				// stack trace, and the watcher stays unarmed.
				MessageBox.Show(this, ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace, "Backup Maker");
			}
		}

		/// <summary>
		/// Off by default; when disabled, the old watcher is disposed and no new one is created.
		/// </summary>
		private void ConfigurarObservador2()
		{
			if (this.oObservador2 != null)
			{
				this.oObservador2.Dispose();
			}
			if (!Registro.Ler("Observador 2", false))
			{
				return;
			}
			try
			{
				FileSystemWatcher fileSystemWatcher = this.oObservador2 = new FileSystemWatcher();
				fileSystemWatcher.IncludeSubdirectories = true;
				fileSystemWatcher.Path = Registro.Ler("Caminho 2", this.cCaminho2);
				fileSystemWatcher.NotifyFilter = (NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Attributes | NotifyFilters.Size | NotifyFilters.CreationTime | NotifyFilters.Security);
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					fileSystemWatcher.NotifyFilter &= ~NotifyFilters.LastAccess;
				fileSystemWatcher.Filter = Registro.Ler("Arquivo 2", this.cArquivo2);
				fileSystemWatcher.SynchronizingObject = this;
				fileSystemWatcher.Changed += new FileSystemEventHandler(this.OnChanged);
				fileSystemWatcher.Created += new FileSystemEventHandler(this.OnChanged);
				fileSystemWatcher.EnableRaisingEvents = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace, "Backup Maker");
			}
		}

		/// <summary>
		/// Same as watcher 2, with a default filter matching any "game.*proj" file.
		/// </summary>
		private void ConfigurarObservador3()
		{
			if (this.oObservador3 != null)
			{
				this.oObservador3.Dispose();
			}
			if (!Registro.Ler("Observador 3", false))
			{
				return;
			}
			try
			{
				FileSystemWatcher fileSystemWatcher = this.oObservador3 = new FileSystemWatcher();
				fileSystemWatcher.IncludeSubdirectories = true;
				fileSystemWatcher.Path = Registro.Ler("Caminho 3", this.cCaminho3);
				fileSystemWatcher.NotifyFilter = (NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Attributes | NotifyFilters.Size | NotifyFilters.CreationTime | NotifyFilters.Security);
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					fileSystemWatcher.NotifyFilter &= ~NotifyFilters.LastAccess;
				fileSystemWatcher.Filter = Registro.Ler("Arquivo 3", this.cArquivo3);
				fileSystemWatcher.SynchronizingObject = this;
				fileSystemWatcher.Changed += new FileSystemEventHandler(this.OnChanged);
				fileSystemWatcher.Created += new FileSystemEventHandler(this.OnChanged);
				fileSystemWatcher.EnableRaisingEvents = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace, "Backup Maker");
			}
		}

		/// <summary>
		/// The maker is chosen by the path's ending: "rxproj" gives Rpg Maker XP, "rvproj" gives
		/// Rpg Maker VX, and anything else is passed to Funcoes.Arquivo.GetMimeType.
		/// </summary>
		private void OnChanged(object source, FileSystemEventArgs e)
		{
			string maker = "Teste";
			string text = "";
			string fullPath = e.FullPath;
			if (fullPath.EndsWith("rxproj"))
			{
				maker = "Rpg Maker XP";
			}
			else if (fullPath.EndsWith("rvproj"))
			{
				maker = "Rpg Maker VX";
			}
			else
			{
				maker = Funcoes.Arquivo.GetMimeType(e.FullPath);
			}
			// An empty title falls back to the full path so the row and status text are never
			// blank.
			text = ProjetoBackup.Titulo(this, fullPath, "");
			if (text == string.Empty)
			{
				text = fullPath;
			}
			// Last change and last backup both start at now, so a new row's countdown runs the
			// full interval.
			string[] strVal = new string[]
			{
				fullPath,
				text,
				maker,
				DateTime.Now.ToString(),
				"00:00:00",
				DateTime.Now.ToString()
			};
			// The row is added or refreshed before the backup, which updates the status bar only
			// when Backup.Fazer returns true.
			this.AdicionaItemNaLista(strVal);
			if (Backup.Fazer(this, fullPath))
			{
				this.stDesc.Text = "Backup efetuado do projeto " + text;
			}
		}

		private void AdicionaItemNaLista(string[] strVal)
		{
			// A call from another thread is marshalled to the thread that owns the ListView
			// before it touches it.
			if (this.LvProcess.InvokeRequired)
			{
				this.LvProcess.Invoke(new FrmProcessos.AdicionaItemNaListaHandler(this.AdicionaItemNaLista), new object[]
				{
					strVal
				});
				return;
			}
			ListViewItem listViewItem = new ListViewItem();
			listViewItem = new ListViewItem(strVal);
			// A path already in the list refreshes that row instead of adding a second one.
			if (!this.JaExisteNaLista(listViewItem))
			{
				this.LvProcess.Items.Add(listViewItem);
			}
		}

		/// <summary>
		/// Compares only the hidden path column; each matching row gets last change and last backup
		/// set to now and countdown reset, so repeated saves keep restarting both clocks.
		/// </summary>
		private bool JaExisteNaLista(ListViewItem oLVI)
		{
			bool result = false;
			foreach (ListViewItem listViewItem in this.LvProcess.Items)
			{
				if (listViewItem.SubItems[0].Text == oLVI.SubItems[0].Text)
				{
					listViewItem.SubItems[3].Text = DateTime.Now.ToString();
					listViewItem.SubItems[4].Text = "00:00:00";
					listViewItem.SubItems[5].Text = DateTime.Now.ToString();
					result = true;
				}
			}
			return result;
		}

		private void FrmProcessos_Shown(object sender, EventArgs e)
		{
		}

		private void fecharToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Set before Close so FormClosing lets this close through.
			this.lPodeFechar = true;
			base.Close();
			Application.Exit();
		}

		/// <summary>
		/// Show returns at once, so the watchers are re-armed from the registry values as they
		/// stand when the dialog opens.
		/// </summary>
		private void configurarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FrmConfigurar frmConfigurar = new FrmConfigurar();
			frmConfigurar.Show();
			frmConfigurar = null;
			this.ConfigurarObservador1();
			this.ConfigurarObservador2();
			this.ConfigurarObservador3();
		}

		/// <summary>
		/// Restores and activates the window, and re-arming the watchers picks up any settings
		/// saved since they were last armed.
		/// </summary>
		private void NotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (base.WindowState == FormWindowState.Minimized)
			{
				base.WindowState = FormWindowState.Normal;
			}
			base.Activate();
			this.ConfigurarObservador1();
			this.ConfigurarObservador2();
			this.ConfigurarObservador3();
		}

		private void FrmProcessos_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!this.lPodeFechar)
			{
				e.Cancel = true;
				base.WindowState = FormWindowState.Minimized;
			}
		}

		/// <summary>
		/// Example with "Minutos para Backup" at 2: last backup 10:00:00 gives a due time of
		/// 10:02:00, so a tick at 10:01:30 shows 00:00:30, and a tick at or after 10:02:00 starts a
		/// backup.
		/// </summary>
		private void TimerBackup_Tick(object sender, EventArgs e)
		{
			DateTime dateTime = DateTime.Now;
			TimeSpan timeSpan = default(TimeSpan);
			// Defaults to 2 minutes when the registry has no value.
			double num = (double)Registro.Ler("Minutos para Backup", 2);
			string text = "";
			string text2 = "";
			foreach (ListViewItem listViewItem in this.LvProcess.Items)
			{
				// Rows already emptied for expiry are skipped and removed in the second pass.
				if (listViewItem.SubItems[0].Text != string.Empty)
				{
					DateTime dateTime2 = Convert.ToDateTime(listViewItem.SubItems[5].Text);
					dateTime2 = dateTime2.AddMinutes(num);
					dateTime = Convert.ToDateTime(listViewItem.SubItems[3].Text);
					timeSpan = dateTime2 - DateTime.Now;
					listViewItem.SubItems[4].Text = string.Concat(new string[]
					{
						timeSpan.Hours.ToString().PadLeft(2, '0'),
						":",
						timeSpan.Minutes.ToString().PadLeft(2, '0'),
						":",
						timeSpan.Seconds.ToString().PadLeft(2, '0')
					});
					// Past the due time every non-zero component is negative, such as -5 seconds,
					// so either test catches a row that is late.
					if (timeSpan.Hours < 0 || timeSpan.Minutes < 0 || timeSpan.Seconds < 0 || (timeSpan.Hours == 0 && timeSpan.Minutes == 0 && timeSpan.Seconds == 0))
					{
						text = listViewItem.SubItems[0].Text;
						// The countdown pauses while the backup runs, so that a message box it shows
						// does not start the same backup again on the next tick.
						this.TimerBackup.Stop();
						text2 = ProjetoBackup.Titulo(this, text, "");
						bool lFeito = Backup.Fazer(this, text);
						// Reset whether or not the backup succeeded, so a failed backup is retried
						// only after another full interval.
						listViewItem.SubItems[5].Text = DateTime.Now.ToString();
						this.TimerBackup.Start();
						if (text2 == string.Empty)
						{
							text2 = text;
						}
						if (lFeito)
						{
							this.stDesc.Text = "Backup efetuado do projeto " + text2;
						}
					}
					// With PrazoSemAlteracoes at 30 and a last change at 10:00, the path is
					// cleared by the first tick after 10:30.
					if (dateTime.AddMinutes((double)Configuracoes.PrazoSemAlteracoes) < DateTime.Now)
					{
						listViewItem.SubItems[0].Text = "";
					}
				}
			}
			foreach (ListViewItem listViewItem2 in this.LvProcess.Items)
			{
				if (listViewItem2.SubItems[0].Text == string.Empty)
				{
					this.LvProcess.Items.Remove(listViewItem2);
				}
			}
			// The status bar clock is advanced by this timer.
			this.AtualizaDataHora();
		}

		private void visualizarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.NotifyIcon_MouseDoubleClick(null, null);
		}

		/// <summary>
		/// Shows the title (or the file name without extension), Library and RTP1 of the first
		/// selected project, joined by spaces.
		/// </summary>
		private void LvProcess_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.LvProcess.SelectedItems.Count > 0)
			{
				string arquivo = this.LvProcess.SelectedItems[0].SubItems[0].Text;
				string text = ProjetoBackup.Titulo(this, arquivo, Path.GetFileNameWithoutExtension(arquivo));
				text = text + " " + ProjetoBackup.Library(this, arquivo, "");
				text = text + " " + ProjetoBackup.RTP1(this, arquivo, "");
				this.stDesc.Text = text;
			}
		}

		/// <summary>
		/// Removes only the first selected row; stopping and starting the timer also restarts its
		/// one-second interval.
		/// </summary>
		private void excluírProjetoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.TimerBackup.Stop();
			if (this.LvProcess.SelectedItems.Count > 0)
			{
				this.LvProcess.SelectedItems[0].Remove();
			}
			this.TimerBackup.Start();
		}

		private void excluírTodosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.TimerBackup.Stop();
			this.LvProcess.Items.Clear();
			this.TimerBackup.Start();
		}

		private void fecharToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.lPodeFechar = true;
			base.Close();
			Application.Exit();
		}

		private void configurarToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			FrmConfigurar frmConfigurar = new FrmConfigurar();
			frmConfigurar.Show();
			frmConfigurar = null;
			this.ConfigurarObservador1();
			this.ConfigurarObservador2();
			this.ConfigurarObservador3();
		}

		/// <summary>
		/// Both Lista menu items forward to the list's context menu handlers.
		/// </summary>
		private void excluírToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.excluírProjetoToolStripMenuItem_Click(null, null);
		}

		private void excluírTodosToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.excluírTodosToolStripMenuItem_Click(null, null);
		}

		private void minimizarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Shows the tray menu on any click, left button included.
		/// </summary>
		private void NotifyIcon_Click(object sender, EventArgs e)
		{
			this.NotifyIcon.ContextMenuStrip.Show();
		}

		private void minimizarToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		private void sobreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FrmAbout frmAbout = new FrmAbout();
			frmAbout.Show();
			frmAbout = null;
		}
	}
}
