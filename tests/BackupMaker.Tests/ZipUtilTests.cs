/*
 * These tests check ZipUtil.UnZipFiles, first on a zip that Backup.Fazer made with a password,
 * then on a zip built by hand with an entry that points outside the target folder.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace BackupMaker.Tests
{
	public class ZipUtilTests
	{
		[Fact]
		public void ABackupIsRestoredWithItsPasswordLeavingOutTheIni()
		{
			string cProjeto = Ajuda.NovaPasta(), cBackup = Ajuda.NovaPasta(), cDestino = Ajuda.NovaPasta() + "restaurado";
			string cArquivo = Ajuda.Projeto(cProjeto, "Restaurado");
			File.WriteAllText(cArquivo, "projeto");
			Ajuda.Configurar(cProjeto, "game.rxproj", cBackup);
			Configuracoes.Senha = "segredo";
			Backup.Fazer(null, cArquivo);
			string cZip = Directory.GetFiles(cBackup, "*.zip", SearchOption.AllDirectories)[0];

			// With the password, the project and its data come back; game.ini is left out, and
			// with true the zip itself is gone afterward.
			ZipUtil.UnZipFiles(cZip, cDestino, "segredo", true);

			Assert.Equal("projeto", File.ReadAllText(cDestino + "/game.rxproj"));
			Assert.Equal("mapa", File.ReadAllText(cDestino + "/Data/Map001.rxdata"));
			Assert.False(File.Exists(cDestino + "/game.ini"));
			Assert.False(File.Exists(cZip));
		}

		[Fact]
		public void AnEntryThatWouldLandOutsideTheFolderIsSkipped()
		{
			string cPasta = Ajuda.NovaPasta(), cZip = cPasta + "fora.zip";
			using (ZipOutputStream oZip = new ZipOutputStream(File.Create(cZip)))
			{
				// This entry climbs one level with a backslash, so it would land beside the
				// destination folder; it is skipped, while dentro.txt is still written.
				oZip.PutNextEntry(new ZipEntry("..\\fora.txt"));
				oZip.PutNextEntry(new ZipEntry("dentro.txt"));
			}

			ZipUtil.UnZipFiles(cZip, cPasta + "destino", null, false);

			Assert.False(File.Exists(cPasta + "fora.txt"));
			Assert.True(File.Exists(cPasta + "destino/dentro.txt"));
			// With false, the zip stays in place after extracting.
			Assert.True(File.Exists(cZip));
		}
	}
}
