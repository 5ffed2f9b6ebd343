/*
 * These tests check ProjetoBackup.LerArquivo: a UTF-8 file with a BOM and a UTF-16 file both
 * decode, a lone \n becomes \r\n, a tab becomes two spaces, and a missing file gives an empty
 * string.
 */
using System.IO;
using System.Text;
using Xunit;

namespace BackupMaker.Tests
{
	public class ProjetoBackupTests
	{
		[Fact]
		public void LerArquivoDetectsTheEncodingAndEvensLineEndsAndTabs()
		{
			string cPasta = Ajuda.NovaPasta();
			File.WriteAllText(cPasta + "utf8.txt", "ação\tfim\nlinha\r\núltima", new UTF8Encoding(true));
			File.WriteAllText(cPasta + "utf16.txt", "ação\r\nfim", Encoding.Unicode);

			Assert.Equal("ação  fim\r\nlinha\r\núltima", ProjetoBackup.LerArquivo(null, cPasta + "utf8.txt", false));
			Assert.Equal("ação\r\nfim", ProjetoBackup.LerArquivo(null, cPasta + "utf16.txt", false));
			Assert.Equal("", ProjetoBackup.LerArquivo(null, cPasta + "nenhum.txt", false));
		}
	}
}
