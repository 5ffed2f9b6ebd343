/*
 * Holds the program's persistent settings. Each property reads its value through Registro.Ler with
 * a fixed key and default and writes it through Registro.Gravar, and nothing is cached here.
 * DestinoDoBackup combines two of these settings into the per-title backup folder that Backup
 * uses.
 */
namespace BackupMaker
{
    public static class Configuracoes
    {
		/// <summary>
		/// Destino para o backup de um diretório
		/// </summary>
		public static string DestinoDoBackup(FrmProcessos oOwner, string cOrigem)
		{
			// PastaDoBackup is joined without a separator, so the stored folder must end in a
			// backslash, as its default does. The result ends in one too, ready for the day folder
			// name.
			return PastaDoBackup + ProjetoBackup.Titulo(oOwner, cOrigem, "Backup") + "\\";
		}
		public static string Arquivo1
        {
            get { return Registro.Ler("Arquivo 1", "game.rxproj"); }
            set { Registro.Gravar("Arquivo 1", value); }
        }
		public static string Arquivo2
        {
            get { return Registro.Ler("Arquivo 2", "game.rvproj"); }
            set { Registro.Gravar("Arquivo 2", value); }
        }
		public static string Arquivo3
        {
            get { return Registro.Ler("Arquivo 3", "game.*proj"); }
            set { Registro.Gravar("Arquivo 3", value); }
        }
		
		
		/// <summary>
		/// Age in days after which a whole day folder is deleted; zero or less keeps them all.
		/// </summary>
		public static int DiasDeBackup
        {
            get { return Registro.Ler("Dias de Backup", 60); }
            set { Registro.Gravar("Dias de Backup", value); }
        }
		/// <summary>
		/// Multiplied by QuantidadePorDia to give the age after which a zip is archived: 10 times 5
		/// gives 50 minutes with the defaults.
		/// </summary>
		public static int MinutosParaBackup
        {
            get { return Registro.Ler("Minutos para Backup", 5); }
            set { Registro.Gravar("Minutos para Backup", value); }
        }
		public static int PrazoSemAlteracoes
        {
            get { return Registro.Ler("Prazo sem Alterações", 10); }
            set { Registro.Gravar("Prazo sem Alterações", value); }
        }


		/// <summary>
		/// The most zips kept in a day folder; zero or less turns off both the trim and archiving.
		/// </summary>
		public static int QuantidadePorDia
		{
			get { return Registro.Ler("Quantidade por Dia", 10); }
			set { Registro.Gravar("Quantidade por Dia", value); }
		}
		/// <summary>
		/// When true, extra zips are simply deleted; when false, aged ones are first copied to
		/// PastaDoArquivoMorto.
		/// </summary>
		public static bool ApagarAntigos
		{
			get { return Registro.Ler("Apagar Antigos", true); }
			set { Registro.Gravar("Apagar Antigos", value); }
		}
		/// <summary>
		/// When true, every archived zip is kept; when false, only the latest of each day remains.
		/// </summary>
		public static bool ArmazenarTudo
		{
			get { return Registro.Ler("Armazenar Tudo", true); }
			set { Registro.Gravar("Armazenar Tudo", value); }
		}


        public static string Caminho1
        {
            get { return Registro.Ler("Caminho 1", @"C:\"); }
            set { Registro.Gravar("Caminho 1", value); }
        }
        public static string Caminho2
        {
            get { return Registro.Ler("Caminho 2", @"C:\"); }
            set { Registro.Gravar("Caminho 2", value); }
        }
        public static string Caminho3
        {
            get { return Registro.Ler("Caminho 3", @"C:\"); }
            set { Registro.Gravar("Caminho 3", value); }
        }

        public static string PastaDoBackup
        {
            get { return Registro.Ler("Pasta do Backup", @"C:\temp\"); }
            set { Registro.Gravar("Pasta do Backup", value); }
        }
		/// <summary>
		/// Also joined without a separator, so it must end in a backslash.
		/// </summary>
		public static string PastaDoArquivoMorto
        {
            get { return Registro.Ler("Pasta do Arquivo Morto", @"C:\temp\Arquivo Morto\"); }
            set { Registro.Gravar("Pasta do Arquivo Morto", value); }
        }

        public static bool Observador1
        {
            get { return Registro.Ler("Observador 1", true); }
            set { Registro.Gravar("Observador 1", value); }
        }
        public static bool Observador2
        {
            get { return Registro.Ler("Observador 2", true); }
            set { Registro.Gravar("Observador 2", value); }
        }
        public static bool Observador3
        {
            get { return Registro.Ler("Observador 3", false); }
            set { Registro.Gravar("Observador 3", value); }
        }
		public static bool BackupDaPasta
        {
            get { return Registro.Ler("Backup da Pasta", true); }
            set { Registro.Gravar("Backup da Pasta", value); }
        }

		/// <summary>
		/// An empty value leaves the zips without a password.
		/// </summary>
		public static string Senha
		{
			get { return Registro.Ler("Senha", ""); }
			set { Registro.Gravar("Senha", value); }
		}
		public static bool RodarAoIniciar
		{
			get { return Registro.Ler("Rodar ao Iniciar", true); }
			set { Registro.Gravar("Rodar ao Iniciar", value); }
		}
	}
}
