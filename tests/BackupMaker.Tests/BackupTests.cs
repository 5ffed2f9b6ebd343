/*
 * These tests exercise Backup.Fazer and Backup.ApagarAntigos on a backup tree laid out by hand.
 * Each test instance gets fresh project, backup and archive folders, and Preparar points watcher 1
 * at the project before seeding the day folders. The assertions tie how far each day folder is
 * trimmed to QuantidadePorDia, what gets archived to ApagarAntigos and ArmazenarTudo, and each
 * failure to exactly one message box.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace BackupMaker.Tests
{
	public class BackupTests
	{
		private readonly string cProjeto = Ajuda.NovaPasta();

		private readonly string cBackup = Ajuda.NovaPasta();

		private readonly string cArquivoMorto = Ajuda.NovaPasta();

		/// <summary>
		/// This is the same yyyyMMdd form that Funcoes.AnoMesDia gives, so it names the day folder
		/// that a backup made now writes into.
		/// </summary>
		private readonly string cHoje = DateTime.Now.ToString("yyyyMMdd");

		private string[] Nomes(string cPasta)
		{
			return Directory.GetFiles(cPasta).Select(Path.GetFileName).OrderBy(cNome => cNome).ToArray();
		}

		/// <summary>
		/// A project backed up before: an expired day folder, yesterday's, and three of today's
		/// zips from just after midnight, old enough to archive.
		/// </summary>
		private string Preparar()
		{
			string cArquivo = Ajuda.Projeto(cProjeto, "Retido");
			File.WriteAllText(cArquivo, "");
			Ajuda.Configurar(cProjeto, "game.rxproj", cBackup);
			Configuracoes.PastaDoArquivoMorto = cArquivoMorto;
			Configuracoes.MinutosParaBackup = 1;
			// Two is the count that today's folder ends up trimmed to in the assertions below.
			Configuracoes.QuantidadePorDia = 2;
			string cTitulo = cBackup + "Retido/";
			// 20000101 lies far outside the 60 days of DiasDeBackup, so it is expected to go,
			// while yesterday's folder falls inside them.
			Directory.CreateDirectory(cTitulo + "20000101");
			Directory.CreateDirectory(cTitulo + DateTime.Now.AddDays(-1).ToString("yyyyMMdd"));
			Directory.CreateDirectory(cTitulo + cHoje);
			foreach (string cNome in new[] { "000001.zip", "000002.zip", "000003.zip" })
				File.WriteAllText(cTitulo + cHoje + "/" + cNome, "zip");
			return cArquivo;
		}

		[Fact]
		public void ExpiredDayFoldersGoAndTodayIsTrimmedWithoutArchiving()
		{
			Backup.Fazer(null, Preparar());

			string[] aDias = Directory.GetDirectories(cBackup + "Retido").Select(Path.GetFileName).ToArray();
			Assert.DoesNotContain("20000101", aDias);
			Assert.Contains(DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), aDias);
			string[] aHoje = Nomes(cBackup + "Retido/" + cHoje);
			Assert.Equal(2, aHoje.Length);
			// Names sort as text, so the zip written now (named with HHmmss) comes after
			// 000003.zip; the two zips kept are therefore the newest seeded zip and the new one.
			Assert.Equal("000003.zip", aHoje[0]);
			Assert.False(Directory.Exists(cArquivoMorto + "Retido"));
		}

		[Fact]
		public void OldBackupsAreArchivedFirstAllOrOnlyTheNewest()
		{
			string cArquivo = Preparar();
			Configuracoes.ApagarAntigos = false;

			Backup.Fazer(null, cArquivo);

			// With ApagarAntigos off, all three seeded zips are copied to the archive's day folder
			// before today's folder is trimmed.
			Assert.Equal(new[] { "000001.zip", "000002.zip", "000003.zip" }, Nomes(cArquivoMorto + "Retido/" + cHoje));
			Assert.Equal(2, Nomes(cBackup + "Retido/" + cHoje).Length);

			Configuracoes.ArmazenarTudo = false;
			// With ArmazenarTudo off, the archive's day folder ends up holding 000003.zip alone,
			// so the earlier copies do not survive this pass.
			Backup.ApagarAntigos(null, cArquivo);

			Assert.Equal(new[] { "000003.zip" }, Nomes(cArquivoMorto + "Retido/" + cHoje));
		}

		[Fact]
		public void AFailedBackupIsReportedAndAFailedArchiveCopyTrimsNothing()
		{
			string cArquivo = Preparar();
			// A project file in a folder that does not exist gives one message box and nothing
			// else.
			Assert.Equal(1, Ajuda.Caixas(() => Backup.Fazer(null, cProjeto + "movido/game.rxproj")));

			Configuracoes.ApagarAntigos = false;
			// The oldest backup is held open, so its archive copy fails.
			using (File.Open(cBackup + "Retido/" + cHoje + "/000001.zip", FileMode.Open, FileAccess.Read, FileShare.None))
				Assert.Equal(1, Ajuda.Caixas(() => Backup.Fazer(null, cArquivo)));

			// This is the three seeded zips plus the one just written: after the failed archive
			// copy, nothing was trimmed.
			Assert.Equal(4, Nomes(cBackup + "Retido/" + cHoje).Length);
		}
	}
}
