/*
 * Reads settings from the .ini file that sits beside a project file, and reads whole text files
 * with a detected encoding. Titulo, Library and RTP1 each locate the .ini named after cCaminho
 * through ArquivoIni, load its lines with the private LerArquivo, and look up one key with
 * BuscarParametro, falling back to the caller's default. The public LerArquivo is a separate path
 * that picks a code page with DetermineCodePage before reading. Open and read errors on the .ini
 * path are shown in message boxes owned by the given form.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.Resources;

namespace BackupMaker
{
    static class ProjetoBackup
    {


        /// <summary>
        /// Opens and reads the .ini again on every call, so it reflects the file as it is now;
        /// returns cValorPadrao when there is no .ini, no "Title" key or an empty value.
        /// </summary>
        public static string Titulo(FrmProcessos oOwner, string cCaminho, string cValorPadrao)
        {

            ArrayList arrTexto = LerArquivo(oOwner, ArquivoIni(oOwner, cCaminho));

            return BuscarParametro(arrTexto, "Title", cValorPadrao);
        }

        public static string Library(FrmProcessos oOwner, string cCaminho, string cValorPadrao)
        {

            ArrayList arrTexto = LerArquivo(oOwner, ArquivoIni(oOwner, cCaminho));

            return BuscarParametro(arrTexto, "Library", cValorPadrao);
        }

        public static string RTP1(FrmProcessos oOwner, string cCaminho, string cValorPadrao)
        {

            ArrayList arrTexto = LerArquivo(oOwner, ArquivoIni(oOwner, cCaminho));

            return BuscarParametro(arrTexto, "RTP1", cValorPadrao);
        }

        public static string Pasta(string cCaminho)
        {
            return System.IO.Path.GetDirectoryName(cCaminho);
        }

        /// <summary>
        /// A missing file yields an empty string, with a warning only when lMostrarMensagem is set.
        /// </summary>
        public static string LerArquivo(FrmProcessos oOwner, string cArquivoStr, Boolean lMostrarMensagem)
        {

            string strResult = "";

            if (File.Exists(cArquivoStr))
            {
                int lPageCode = DetermineCodePage(cArquivoStr);

                try
                {
                    StreamReader sr = new StreamReader(cArquivoStr, System.Text.Encoding.GetEncoding(lPageCode));
                    strResult = sr.ReadToEnd();
                    sr.Close();
                    sr = null;
                }
                catch
                {
                    StreamReader sr = new StreamReader(cArquivoStr, System.Text.Encoding.GetEncoding(lPageCode));
                    strResult = sr.ReadToEnd();
                    sr.Close();
                    sr = null;
                }
            }
            else
            {
                if (lMostrarMensagem)
                {
                    MessageBox.Show(oOwner, "Arquivo não Encontrado!" + "\n\n" + cArquivoStr, "Onix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Converting CRLF to LF first keeps the next step from doubling existing CRLFs, so
            // "a\r\nb\nc" becomes "a\r\nb\r\nc" with both line ends in CRLF form.
            strResult = strResult.Replace("\r\n", "\n");
            strResult = strResult.Replace("\n", "\r\n");
            // Each tab becomes two spaces.
            strResult = strResult.Replace("\t", "  ");

            return strResult;
        }

        /// <summary>
        /// The reader is created with byte order mark detection, and the whole file is read so that
        /// CurrentEncoding reflects what was detected before its code page is taken. Any failure
        /// falls back to 65001, the UTF-8 code page.
        /// </summary>
        private static int DetermineCodePage(string aFileName)
        {
            int Result = 0;

            try
            {
                StreamReader sr = new StreamReader(aFileName, true);
                sr.ReadToEnd();
                Result = sr.CurrentEncoding.CodePage;
                sr.Close();
                sr = null;
            }
            catch
            {
                Result = 65001;
            }

            return Result;
        }

        /// <summary>
        /// For "C:\Jogos\Proj\Game.ldb" this opens "C:\Jogos\Proj\Game.ini". Returns null when that
        /// file does not exist or when the folder or base name is empty, and the caller must close
        /// the reader.
        /// </summary>
        private static StreamReader ArquivoIni(FrmProcessos oOwner, string cCaminho)
        {

            StreamReader sr = null;

            try
            {
                string cPasta = ProjetoBackup.Pasta(cCaminho);
                string cArquivo = System.IO.Path.GetFileNameWithoutExtension(cCaminho);

                FileInfo fi = new FileInfo(cPasta + "\\" + cArquivo + ".ini");

                if (fi.Exists && cPasta.Length > 0 && cArquivo.Length > 0)
                {
                    sr = new StreamReader(fi.FullName);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(oOwner, "Erro ao Abrir os Arquivos do Projeto." + "\n\n" + "Verifique os Arquivos do Projeto!" + "\n\n" + cCaminho + "\n\n" + ex.Message + "\n\n" + ex.StackTrace, "Onix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return sr;
        }

        /// <summary>
        /// Collects every line of the reader and closes it. The loop also adds the final null that
        /// ReadLine returns at end of stream, so the list ends with one null entry. A null reader
        /// gives an empty list.
        /// </summary>
        private static ArrayList LerArquivo(FrmProcessos oOwner, StreamReader oArquivo)
        {

            ArrayList arrTexto = new ArrayList();

            if (oArquivo == null)
            {
                return arrTexto;
            }

            try
            {
                Boolean lVerdadeiro = true;
                String strLinha = "";

                while (lVerdadeiro)
                {
                    strLinha = oArquivo.ReadLine();
                    if (strLinha == null)
                    {
                        lVerdadeiro = false;
                    }
                    arrTexto.Add(strLinha);
                }

                oArquivo.Close();
                oArquivo = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(oOwner, "Erro ao Ler os Arquivos do Projeto." + "\n\n" + "Verifique o arquivo " + ((FileStream)oArquivo.BaseStream).Name + " do projeto!" + "\n\n" + ex.Message + "\n\n" + ex.StackTrace, "Onix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return arrTexto;
        }

        /// <summary>
        /// Lines without '=' fail at aPartes[1], and the trailing null entry fails at Split. The
        /// empty catch skips both kinds of entry.
        /// </summary>
        private static string BuscarParametro(ArrayList arrText, string cValor, string cPadrao)
        {
            string cResult = "";
            foreach (string cStr in arrText)
            {

                try
                {
                    string[] aPartes = cStr.Split(new char[1] { '=' }, 2);
                    if (aPartes[0].Trim() == cValor)
                    {
                        // Takes all the text after the line's first '=', so "Title=Meu Jogo"
                        // gives "Meu Jogo" and "A=B=C" gives "B=C" for A. Only the key before the
                        // '=' is matched, and a later line with the key overrides an earlier one.
                        cResult = aPartes[1];
                    }
                }
                catch
                {
                    ;
                }
            }

            // A key whose value is empty is treated the same as a missing key, and cPadrao is
            // returned.
            if (cResult.Length == 0)
            {
                return cPadrao;
            }

            return cResult;
        }


    }



}
