using System;
using Microsoft.Win32;

namespace BackupMaker
{
	/// <summary>
	/// Reads and writes the program's settings under HKEY_CURRENT_USER\Software\Backup Maker.
	/// </summary>
	static class Registro
	{
		private const string cChave = @"HKEY_CURRENT_USER\Software\Backup Maker";

		private const string cSistemaDeArquivos = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\FileSystem";

		private const string cNotificacaoDeAcesso = "NtfsDisableLastAccessUpdate";

		/// <summary>
		/// GetValue gives null when the key is missing and the default when only the value is.
		/// </summary>
		private static object LerValor(string cNome, object oPadrao)
		{
			return Registry.GetValue(cChave, cNome, oPadrao) ?? oPadrao;
		}

		public static string Ler(string cNome, string cPadrao)
		{
			return Convert.ToString(LerValor(cNome, cPadrao));
		}

		public static int Ler(string cNome, int nPadrao)
		{
			return Convert.ToInt32(LerValor(cNome, nPadrao));
		}

		public static bool Ler(string cNome, bool lPadrao)
		{
			return Convert.ToBoolean(LerValor(cNome, lPadrao));
		}

		public static void Gravar(string cNome, string cValor)
		{
			Registry.SetValue(cChave, cNome, cValor, RegistryValueKind.String);
		}

		public static void Gravar(string cNome, int nValor)
		{
			Registry.SetValue(cChave, cNome, nValor, RegistryValueKind.DWord);
		}

		public static void Gravar(string cNome, bool lValor)
		{
			Registry.SetValue(cChave, cNome, lValor.ToString(), RegistryValueKind.String);
		}

		/// <summary>
		/// Not 0 means the file system keeps no last-access times, which the watchers' LastAccess
		/// filter needs; an absent value counts as 0.
		/// </summary>
		public static int LerNotificacaoDeAcesso()
		{
			return Convert.ToInt32(Registry.GetValue(cSistemaDeArquivos, cNotificacaoDeAcesso, 0) ?? 0);
		}

		/// <summary>
		/// Called at every start; nothing is written when the updates are already on, and without
		/// the rights to write the value the start goes on.
		/// </summary>
		public static void HabilitarNotificacaoDeAcesso()
		{
			if (LerNotificacaoDeAcesso() == 0)
				return;
			try
			{
				Registry.SetValue(cSistemaDeArquivos, cNotificacaoDeAcesso, 0, RegistryValueKind.DWord);
			}
			catch (UnauthorizedAccessException)
			{
			}
			catch (System.Security.SecurityException)
			{
			}
		}
	}
}
