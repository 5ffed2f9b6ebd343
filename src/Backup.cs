/*
 * Makes timestamped zip backups of a watched file or its folder, then prunes what builds up. Fazer
 * creates the backup root and today's folder, zips into a file named by the time, and then calls
 * ApagarAntigos. ApagarAntigos removes day folders older than DiasDeBackup, may copy aged zips to
 * the archive folder, and trims today's zips to QuantidadePorDia. The pruning reads dates back
 * from names: a day folder's first eight characters as year, month and day, and a zip's first six
 * as hour, minute and second on today's date. Paths are joined with backslashes, so configured
 * folders must end in one.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace BackupMaker
{
    static class Backup
    {
        /// <summary>
        /// Folder pruning runs first. Archiving must come before the trim so an aged zip is copied
        /// out before ApagarArquivosAntigos can delete it. Archiving runs only when ApagarAntigos
        /// is false.
        /// </summary>
        public static void ApagarAntigos(FrmProcessos oOwner, string cCaminho)
        {
            ApagarPastasAntigas(oOwner, cCaminho);

			if (!Configuracoes.ApagarAntigos)
				ArmazenarArquivosAntigos(oOwner, cCaminho);

			ApagarArquivosAntigos(oOwner, cCaminho);
        }

		/// <summary>
		/// Copies today's zips that are older than QuantidadePorDia times MinutosParaBackup minutes
		/// into the archive folder, under the same title and day. Unless ArmazenarTudo is set, it
		/// then keeps only the latest of them there.
		/// </summary>
		public static void ArmazenarArquivosAntigos(FrmProcessos oOwner, string cCaminho)
		{
			string cPasta = Funcoes.AnoMesDia(DateTime.Now);
			string cOrigem = Configuracoes.DestinoDoBackup(oOwner, cCaminho) + cPasta + "\\";

			string cDestino = Configuracoes.PastaDoArquivoMorto + ProjetoBackup.Titulo(oOwner, cCaminho, "Backup") + "\\" + cPasta + "\\";
			int nQuantidadePorDia = Configuracoes.QuantidadePorDia;
			DirectoryInfo oDiretorio;

			// A QuantidadePorDia of zero or less turns archiving off.
			if (nQuantidadePorDia > 0)
			{
				oDiretorio = new DirectoryInfo(cDestino);
				if (!oDiretorio.Exists)
					oDiretorio.Create();

				cCaminho = oDiretorio.FullName;
				oDiretorio = null;
			
				FileInfo[] aArquivos = null;
				oDiretorio = new DirectoryInfo(cOrigem);
				if (oDiretorio.Exists)
				{
					aArquivos = oDiretorio.GetFiles();
					foreach (FileInfo oArquivo in aArquivos)
					{
						string cHoraMinutoSegundo = oArquivo.Name.Substring(0, 6);
						DateTime dAgora = DateTime.Now;
						DateTime dAuxData;
						// Only the time comes from the name, and the date is always today, which
						// matches because cOrigem is today's folder. A name shorter than six
						// characters, or one with non-digits, throws.
						DateTime dArquivo = new DateTime(dAgora.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(cHoraMinutoSegundo.Substring(0, 2)), Convert.ToInt32(cHoraMinutoSegundo.Substring(2, 2)), Convert.ToInt32(cHoraMinutoSegundo.Substring(4, 2)));

						if (nQuantidadePorDia > 0)
						{
							// With the defaults, 10 times 5 gives 50 minutes, so a zip named
							// 093000 is archived once the clock passes 10:20.
							dAuxData = dArquivo.AddMinutes(nQuantidadePorDia * Configuracoes.MinutosParaBackup);
							if (dAuxData < DateTime.Now)
							{
								try
								{
									// CopyTo does not overwrite, so a file already archived throws
									// and the catch skips it. Any other failure stops here, before
									// the trim can delete a backup that has no archived copy.
									oArquivo.CopyTo(cDestino + oArquivo.Name);
								}
								catch
								{
									if (!File.Exists(cDestino + oArquivo.Name))
										throw;
								}
							}
						}
					}
					oDiretorio = null;

					if (!Configuracoes.ArmazenarTudo)
					{
						oDiretorio = new DirectoryInfo(cDestino);
						if (oDiretorio.Exists)
						{
							aArquivos = oDiretorio.GetFiles();
							// Starts a century back so any real backup time replaces it.
							DateTime dMaiorBackup = DateTime.Now.AddYears(-100);
							foreach (FileInfo oArquivo in aArquivos)
							{
								string cHoraMinutoSegundo = oArquivo.Name.Substring(0, 6);
								DateTime dAgora = DateTime.Now;
								DateTime dArquivo = new DateTime(dAgora.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(cHoraMinutoSegundo.Substring(0, 2)), Convert.ToInt32(cHoraMinutoSegundo.Substring(2, 2)), Convert.ToInt32(cHoraMinutoSegundo.Substring(4, 2)));
								if (dMaiorBackup < dArquivo)
									dMaiorBackup = dArquivo;
							}

							foreach (FileInfo oArquivo in aArquivos)
							{
								string cHoraMinutoSegundo = oArquivo.Name.Substring(0, 6);
								DateTime dAgora = DateTime.Now;
								DateTime dArquivo = new DateTime(dAgora.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(cHoraMinutoSegundo.Substring(0, 2)), Convert.ToInt32(cHoraMinutoSegundo.Substring(2, 2)), Convert.ToInt32(cHoraMinutoSegundo.Substring(4, 2)));
								// Every archived zip but the latest is removed; zips that share
								// the latest time all stay.
								if (dArquivo != dMaiorBackup)
									oArquivo.Delete();
							}
						}
					}
				}			
			}
		}

		public static void ApagarArquivosAntigos(FrmProcessos oOwner, string cCaminho)
		{
			string cPasta = Funcoes.AnoMesDia(DateTime.Now);
			string cOrigem = Configuracoes.DestinoDoBackup(oOwner, cCaminho) + cPasta + "\\";
			int nTotalArquivos = 0;
			int nQuantidadePorDia = Configuracoes.QuantidadePorDia;
			int nJaApagados = 0;

			// Zero or less means no limit, so nothing is deleted.
			if (nQuantidadePorDia > 0)
			{
				DirectoryInfo oDiretorio = new DirectoryInfo(cOrigem);
				if (oDiretorio.Exists)
				{
					FileInfo[] aArquivos = oDiretorio.GetFiles();
					// GetFiles gives no order off Windows: sorted by name (HHmmss), oldest first.
					Array.Sort(aArquivos, (oA, oB) => string.CompareOrdinal(oA.Name, oB.Name));
					nTotalArquivos = aArquivos.Length;
					if (nTotalArquivos > nQuantidadePorDia)
					{
						foreach (FileInfo oArquivo in aArquivos)
						{
							nJaApagados++;
							// With 13 files and a limit of 10, the 3 oldest are deleted.
							if (nJaApagados + nQuantidadePorDia <= nTotalArquivos)
								oArquivo.Delete();
						}
					}
				}			
			}
		}
		
		public static void ApagarPastasAntigas(FrmProcessos oOwner, string cCaminho)
		{
			string cPasta = Funcoes.AnoMesDia(DateTime.Now);
			string cOrigem = Configuracoes.DestinoDoBackup(oOwner, cCaminho);
			int nDias = Configuracoes.DiasDeBackup;

			// A DiasDeBackup of zero or less keeps every day folder.
			if (nDias > 0)
			{
				DirectoryInfo oDiretorio = new DirectoryInfo(cOrigem);
				if (oDiretorio.Exists)
				{
					DirectoryInfo[] aDiretorios = oDiretorio.GetDirectories();
					foreach(DirectoryInfo oSubDiret in aDiretorios)
					{
						string cAno = "", cMes = "", cDia = "", cAuxPasta = "";

						// Each subfolder must start with eight digits in yyyyMMdd order. A shorter
						// or non-numeric name throws, and the remaining folders are not pruned.
						cAuxPasta = oSubDiret.Name.Substring(0, 8);
						cAno = cAuxPasta.Substring(0, 4);
						cMes = cAuxPasta.Substring(4, 2);
						cDia = cAuxPasta.Substring(6, 2);

						DateTime dPasta = new DateTime(Convert.ToInt32(cAno), Convert.ToInt32(cMes), Convert.ToInt32(cDia));
						if (nDias > 0)
						{
							// With 60 days, a folder dated 60 or more days back is deleted with
							// all its contents, because its date plus 60 days is today's midnight
							// or earlier, which has already passed.
							if (dPasta.AddDays(nDias) < DateTime.Now)
								oSubDiret.Delete(true);
						}
					}
				}
			}
		}

        /// <summary>
        /// Zips the watched file, or its whole folder, into
        /// &lt;backup&gt;\&lt;title&gt;\&lt;yyyyMMdd&gt;\&lt;HHmmss&gt;.zip.
        /// One at a time, whichever thread calls: two calls at once would write the same zip.
        /// False when the backup failed, after the error has been shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static bool Fazer(FrmProcessos oOwner, string cCaminho)
        {
			string cArquivo = "";
			string cHoraMinutoSegundo = Funcoes.HoraMinutoSegundo(DateTime.Now);
			string cNomeDaPasta = Funcoes.AnoMesDia(DateTime.Now);
			string cPastaBackup = Configuracoes.DestinoDoBackup(oOwner, cCaminho);
			
			// For a folder backup, the folder that holds the watched path is zipped whole, with a
			// trailing backslash.
			if (Configuracoes.BackupDaPasta)
				cArquivo = Path.GetDirectoryName(cCaminho) + "\\";
			else
				cArquivo = cCaminho;

			// A folder, zip or pruning error is shown to the user.
			try
			{
				// criar o diretório base
				DirectoryInfo oDiretorio = new DirectoryInfo(cPastaBackup);
				if (!oDiretorio.Exists)
					oDiretorio.Create();

				// criar o diretório do dia
				oDiretorio = null;
				oDiretorio = new DirectoryInfo(cPastaBackup + cNomeDaPasta + "\\");
				if (!oDiretorio.Exists)
					oDiretorio.Create();
				oDiretorio = null;

				if (Configuracoes.BackupDaPasta)
					ZipUtil.ZipFiles(cArquivo, cPastaBackup + cNomeDaPasta + "\\" + cHoraMinutoSegundo + ".zip", Configuracoes.Senha);
				else
					ZipUtil.ZipFile(cArquivo, cPastaBackup + cNomeDaPasta + "\\" + cHoraMinutoSegundo + ".zip", Configuracoes.Senha);
				
				// Pruning runs after every successful zip and inside the try, so its errors are
				// shown the same way and also make the call return false.
				ApagarAntigos(oOwner, cCaminho);
			}
			catch (Exception ex)
			{
				MessageBox.Show(oOwner, "Erro ao Fazer o Backup do Projeto." + "\n\n" + cCaminho + "\n\n" + ex.Message, "Backup Maker", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
        }
    }
}
