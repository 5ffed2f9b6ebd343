using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BackupMaker;
using Xunit;

// The forms, the registry and the watchers are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackupMaker.Tests
{
	/// <summary>
	/// Folders, settings and form access shared by the tests. Temporary folders are left in place:
	/// removing a watched file would raise a change on a form that is already gone.
	/// </summary>
	static class Ajuda
	{
		public static readonly string cLink = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/Microsoft/Windows/Start Menu/Programs/Startup/Backup Maker.lnk";

		public static string NovaPasta()
		{
			string cPasta = Path.Combine(Path.GetTempPath(), "bm-" + Guid.NewGuid().ToString("N")) + "/";
			Directory.CreateDirectory(cPasta);
			return cPasta;
		}

		/// <summary>
		/// A project folder: the .ini beside the project file, and a data file in a subfolder. The
		/// project file itself is left to the test, so that writing it is the change the watchers see.
		/// </summary>
		public static string Projeto(string cPasta, string cTitulo, string cArquivo = "game.rxproj")
		{
			Directory.CreateDirectory(cPasta + "Data");
			File.WriteAllText(cPasta + Path.GetFileNameWithoutExtension(cArquivo) + ".ini", "[Game]\r\nLibrary=RGSS104E.dll\r\nTitle=" + cTitulo + "\r\nRTP1=Standard\r\n");
			File.WriteAllText(cPasta + "Data/Map001.rxdata", "mapa");
			return cPasta + cArquivo;
		}

		/// <summary>
		/// Every setting the start and a backup read: watcher 1 on cObservada, the others off.
		/// </summary>
		public static void Configurar(string cObservada, string cFiltro, string cBackup)
		{
			Configuracoes.Observador1 = true;
			Configuracoes.Caminho1 = cObservada;
			Configuracoes.Arquivo1 = cFiltro;
			Configuracoes.Observador2 = false;
			Configuracoes.Observador3 = false;
			Configuracoes.PastaDoBackup = cBackup;
			Configuracoes.PastaDoArquivoMorto = cBackup;
			Configuracoes.MinutosParaBackup = 5;
			Configuracoes.PrazoSemAlteracoes = 10;
			Configuracoes.QuantidadePorDia = 10;
			Configuracoes.DiasDeBackup = 60;
			Configuracoes.ApagarAntigos = true;
			Configuracoes.ArmazenarTudo = true;
			Configuracoes.BackupDaPasta = true;
			Configuracoes.Senha = "";
			Configuracoes.RodarAoIniciar = false;
		}

		public static FrmProcessos Abrir()
		{
			FrmProcessos oForm = new FrmProcessos();
			oForm.Show();
			Application.DoEvents();
			return oForm;
		}

		public static bool Esperar(Func<bool> lCondicao, int nSegundos = 10)
		{
			DateTime dFim = DateTime.Now.AddSeconds(nSegundos);
			while (!lCondicao() && DateTime.Now < dFim)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return lCondicao();
		}

		public static T Controle<T>(Control oForm, string cNome) where T : Control
		{
			return (T)oForm.Controls.Find(cNome, true)[0];
		}

		public static ToolStripItem Menu(Form oForm, string cMenu, string cItem)
		{
			return ((ToolStripMenuItem)oForm.MainMenuStrip.Items[cMenu]).DropDownItems[cItem];
		}

		public static T Aberto<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Last();
		}

		/// <summary>
		/// Runs the step, closing each message box that it opens, and gives how many there were.
		/// </summary>
		public static int Caixas(Action oPasso)
		{
			HashSet<Form> aCaixas = new HashSet<Form>();
			using (System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 50 })
			{
				oTimer.Tick += (oOrigem, oArgs) =>
				{
					foreach (Form oCaixa in Application.OpenForms.Cast<Form>().Where(oForm => oForm.GetType().Name == "MessageBoxForm").ToArray())
						if (aCaixas.Add(oCaixa))
							oCaixa.Close();
				};
				oTimer.Start();
				oPasso();
			}
			return aCaixas.Count;
		}
	}
}
