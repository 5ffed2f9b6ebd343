/*
 * These tests drive FrmProcessos end to end on a temporary project: the watcher, the list of
 * changed projects, the timer, the status bar and the menus. AbrirEAlterar is the shared start. It
 * writes the settings, opens the form, writes random bytes as the project file, waits for the
 * status bar to report the backup, then lets the second run finish. The tests that follow read
 * today's zips, age the list's date cells to make the timer act, or click menu items and check the
 * rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace BackupMaker.Tests
{
	public class FrmProcessosTests
	{
		private readonly string cProjeto = Ajuda.NovaPasta();

		private readonly string cBackup = Ajuda.NovaPasta();

		private readonly byte[] aDados = new byte[300000];

		public FrmProcessosTests()
		{
			// A fixed seed means every run writes the same bytes, and the zip's entry is compared
			// against them byte for byte.
			new Random(1).NextBytes(aDados);
		}

		private string PastaDoDia(string cTitulo)
		{
			// This follows the day folder layout of a backup: the project's title, then the date
			// in the AnoMesDia form.
			return cBackup + cTitulo + "/" + DateTime.Now.ToString("yyyyMMdd") + "/";
		}

		private string[] Zips(string cTitulo)
		{
			// It gives an empty array before any backup has made today's folder, so counting zips
			// works from the start.
			return Directory.Exists(PastaDoDia(cTitulo)) ? Directory.GetFiles(PastaDoDia(cTitulo), "*.zip") : new string[0];
		}

		/// <summary>
		/// The program's start with watcher 1 on the project folder, and the project file written.
		/// </summary>
		private FrmProcessos AbrirEAlterar(out ListView oLista, bool lRodarAoIniciar = false)
		{
			string cArquivo = Ajuda.Projeto(cProjeto, "Jogo Observado");
			Ajuda.Configurar(cProjeto, "game.rxproj", cBackup);
			Configuracoes.RodarAoIniciar = lRodarAoIniciar;
			FrmProcessos oForm = Ajuda.Abrir();
			oLista = Ajuda.Controle<ListView>(oForm, "LvProcess");
			int nTela = Thread.CurrentThread.ManagedThreadId;
			bool lForaDaTela = false;
			// This flag records whether the status text was ever set from a thread other than the
			// one that made the form.
			oForm.stDesc.TextChanged += (oOrigem, oArgs) => lForaDaTela |= Thread.CurrentThread.ManagedThreadId != nTela;
			// A new file with data, as an editor writes it: Created and Changed both come.
			File.WriteAllBytes(cArquivo, aDados);
			// The status bar speaks once the zip is written, from the form's own thread.
			Assert.True(Ajuda.Esperar(() => oForm.stDesc.Text == "Backup efetuado do projeto Jogo Observado"));
			// Created and Changed each start a backup: the second one is let finish too.
			Ajuda.Esperar(() => false, 1);
			Assert.False(lForaDaTela);
			// The two events from one write leave a single row for the project.
			Assert.Single(oLista.Items);
			return oForm;
		}

		[Fact]
		public void StartArmsTheWatcherAndAChangeAddsARowAndAZip()
		{
			// The link is deleted first, so finding it after the start shows that the start made
			// it, with RodarAoIniciar set to true.
			if (File.Exists(Ajuda.cLink))
				File.Delete(Ajuda.cLink);
			ListView oLista;
			using (FrmProcessos oForm = AbrirEAlterar(out oLista, true))
			{
				Assert.True(File.Exists(Ajuda.cLink));
				Assert.Equal(DateTime.Now.ToShortDateString(), Ajuda.Controle<StatusStrip>(oForm, "stBar").Items["stData"].Text);
				Assert.Equal("Jogo Observado", oLista.Items[0].SubItems[1].Text);
				// Column 1 is the title from the .ini; column 2 is the project type, which is Rpg
				// Maker XP for a .rxproj file.
				Assert.Equal("Rpg Maker XP", oLista.Items[0].SubItems[2].Text);
				// The backup's own read of the project is no change: no zip comes or is rewritten after.
				Func<string> Gravados = () => string.Join(" ", Zips("Jogo Observado").Select(cZip => cZip + File.GetLastWriteTimeUtc(cZip).Ticks));
				string cZips = Gravados();
				Ajuda.Esperar(() => false, 3);
				Assert.Equal(cZips, Gravados());
				foreach (string cZip in Zips("Jogo Observado"))
					using (ZipFile oZip = new ZipFile(cZip))
					{
						string[] aNomes = oZip.Cast<ZipEntry>().Select(oEntrada => oEntrada.Name.Replace('\\', '/')).ToArray();
						Assert.Contains("game.ini", aNomes);
						Assert.Contains("Data/Map001.rxdata", aNomes);
						// With true, every entry is read and its checksum tested.
						Assert.True(oZip.TestArchive(true));
						using (MemoryStream oDados = new MemoryStream())
						{
							oZip.GetInputStream(oZip.GetEntry("game.rxproj")).CopyTo(oDados);
							Assert.Equal(aDados, oDados.ToArray());
						}
					}
			}
		}

		[Fact]
		public void TimerBacksUpWhenDueAndDropsUnchangedRows()
		{
			ListView oLista;
			using (FrmProcessos oForm = AbrirEAlterar(out oLista))
			{
				// Waiting past one second lets the next zip get a new HHmmss name instead of
				// overwriting the last one, so the count can grow.
				Thread.Sleep(1100);
				int nZips = Zips("Jogo Observado").Length;
				string cAntigo = DateTime.Now.AddMinutes(-6).ToString();
				// Column 5 is aged to 6 minutes, past MinutosParaBackup of 5, so the timer backs
				// up and writes a new time into the cell.
				oLista.Items[0].SubItems[5].Text = cAntigo;

				Assert.True(Ajuda.Esperar(() => Zips("Jogo Observado").Length > nZips, 3));
				Assert.NotEqual(cAntigo, oLista.Items[0].SubItems[5].Text);
				Assert.Single(oLista.Items);

				// Column 3 is aged to 11 minutes, past PrazoSemAlteracoes of 10, so the timer
				// drops the row.
				oLista.Items[0].SubItems[3].Text = DateTime.Now.AddMinutes(-11).ToString();

				Assert.True(Ajuda.Esperar(() => oLista.Items.Count == 0, 3));
			}
		}

		[Fact]
		public void AWatcherTurnedOffStopsWhenTheWatchersAreArmedAgain()
		{
			string cArquivo = Ajuda.Projeto(cProjeto, "Desligado");
			Ajuda.Configurar(cProjeto, "game.rxproj", cBackup);
			using (FrmProcessos oForm = Ajuda.Abrir())
			{
				Configuracoes.Observador1 = false;
				// Configurar arms the watchers again from the settings.
				Ajuda.Menu(oForm, "opçõesToolStripMenuItem", "configurarToolStripMenuItem1").PerformClick();
				// Just opening and closing Configurar, with no button pressed, is enough to arm
				// the watchers again from the changed settings.
				Ajuda.Aberto<FrmConfigurar>().Close();
				File.WriteAllText(cArquivo, "");
				Ajuda.Esperar(() => false, 2);

				Assert.Empty(Ajuda.Controle<ListView>(oForm, "LvProcess").Items);
			}
		}

		[Fact]
		public void AFailedBackupIsShownAndNotReportedAsDone()
		{
			string cArquivo = Ajuda.Projeto(cProjeto, "Falho");
			// A backup folder that can't be made: a file stands in its place.
			Ajuda.Configurar(cProjeto, "game.rxproj", cProjeto + "game.ini/");
			using (FrmProcessos oForm = Ajuda.Abrir())
			{
				Assert.NotEqual(0, Ajuda.Caixas(() =>
				{
					File.WriteAllText(cArquivo, "");
					Ajuda.Esperar(() => false, 2);
				}));
				Assert.DoesNotContain("Backup efetuado", oForm.stDesc.Text);
			}
		}

		[Fact]
		public void SelectingARowShowsTheProjectInTheStatusBar()
		{
			ListView oLista;
			using (FrmProcessos oForm = AbrirEAlterar(out oLista))
			{
				oLista.Items[0].Selected = true;
				Application.DoEvents();

				// The selected row shows the title, Library and RTP1 values from the project's
				// .ini.
				Assert.Equal("Jogo Observado RGSS104E.dll Standard", oForm.stDesc.Text);
			}
		}

		[Fact]
		public void ExcluirRemovesTheSelectedRowAndExcluirTodosTheRest()
		{
			Ajuda.Projeto(cProjeto + "a/", "A", "notas.txt");
			Ajuda.Projeto(cProjeto + "b/", "B", "notas.txt");
			// Two projects, each with notas.txt and notas.ini, are watched with the *.txt filter.
			Ajuda.Configurar(cProjeto, "*.txt", cBackup);
			using (FrmProcessos oForm = Ajuda.Abrir())
			{
				ListView oLista = Ajuda.Controle<ListView>(oForm, "LvProcess");
				File.WriteAllText(cProjeto + "a/notas.txt", "");
				File.WriteAllText(cProjeto + "b/notas.txt", "");
				Assert.True(Ajuda.Esperar(() => oLista.Items.Count == 2));
				// For a project file that is not .rxproj, the type column holds its MIME type.
				Assert.Equal("text/plain", oLista.Items[0].SubItems[2].Text);

				oLista.Items[1].Selected = true;
				// The second row is B's, since b/notas.txt was written second; Excluir removes
				// only that row.
				Ajuda.Menu(oForm, "listaToolStripMenuItem", "excluírToolStripMenuItem").PerformClick();

				Assert.Equal("A", oLista.Items.Cast<ListViewItem>().Single().SubItems[1].Text);

				oLista.ContextMenuStrip.Items["excluírTodosToolStripMenuItem"].PerformClick();

				Assert.Empty(oLista.Items);
			}
		}

		[Fact]
		public void SobreOpensTheAboutWindow()
		{
			Ajuda.Configurar(cProjeto, "game.rxproj", cBackup);
			using (FrmProcessos oForm = Ajuda.Abrir())
			{
				oForm.MainMenuStrip.Items["sobreToolStripMenuItem"].PerformClick();

				FrmAbout oSobre = Ajuda.Aberto<FrmAbout>();
				Assert.True(oSobre.Visible);
				oSobre.Close();
			}
		}
	}
}
