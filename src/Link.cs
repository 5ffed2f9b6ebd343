using System;
using System.IO;
using IWshRuntimeLibrary;

namespace BackupMaker
{
	/// <summary>
	/// Writes and removes the program's shortcut (.lnk) through the Windows Script Host.
	/// </summary>
	static class Link
	{
		public static bool Exists(Environment.SpecialFolder oPasta, string cNome)
		{
			return System.IO.File.Exists(Environment.GetFolderPath(oPasta) + "\\" + cNome + ".lnk");
		}

		/// <summary>
		/// With lCriar the link is written, or rewritten, making the folder when it is missing;
		/// without it the link is removed when it is there.
		/// </summary>
		public static void Update(string cPasta, string cAlvo, string cArgumentos, string cNome, bool lCriar)
		{
			string cLink = cPasta + "\\" + cNome + ".lnk";

			if (lCriar)
			{
				Directory.CreateDirectory(cPasta);
				WshShell oShell = new WshShell();
				IWshShortcut oAtalho = (IWshShortcut)oShell.CreateShortcut(cLink);
				oAtalho.TargetPath = cAlvo;
				oAtalho.Arguments = cArgumentos;
				oAtalho.Save();
			}
			else if (System.IO.File.Exists(cLink))
			{
				System.IO.File.Delete(cLink);
			}
		}
	}
}
