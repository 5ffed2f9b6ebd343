using System;

namespace BackupMaker
{
	/// <summary>
	/// Names of the backup folders and files, and the type of a watched file.
	/// </summary>
	static class Funcoes
	{
		/// <summary>
		/// The day folder's name, parsed back by Backup.ApagarPastasAntigas.
		/// </summary>
		public static string AnoMesDia(DateTime dData)
		{
			return dData.ToString("yyyyMMdd");
		}

		/// <summary>
		/// The zip's name on the 24-hour clock, parsed back by Backup.ArmazenarArquivosAntigos.
		/// </summary>
		public static string HoraMinutoSegundo(DateTime dData)
		{
			return dData.ToString("HHmmss");
		}

		public static class Arquivo
		{
			/// <summary>
			/// The MIME type for the file's extension, from the framework's own table.
			/// </summary>
			public static string GetMimeType(string cArquivo)
			{
				return System.Web.MimeMapping.GetMimeMapping(cArquivo);
			}
		}
	}
}
