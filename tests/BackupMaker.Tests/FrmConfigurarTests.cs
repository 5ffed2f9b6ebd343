/*
 * These tests open FrmConfigurar from the main menu of a running FrmProcessos and check the
 * settings it writes. An edit reaches Configuracoes as soon as its control changes, before any
 * button is pressed. Cancelar puts back the values from when the form opened, the startup link
 * included, and Confirmar keeps the edits.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BackupMaker.Tests
{
	public class FrmConfigurarTests
	{
		private readonly string cProjeto = Ajuda.NovaPasta();

		/// <summary>
		/// Configurar as the main menu opens it, over a started program.
		/// </summary>
		private FrmConfigurar Abrir(FrmProcessos oPrincipal)
		{
			// This is the same click the user makes, so the form opens over the running program,
			// as it does there.
			Ajuda.Menu(oPrincipal, "opçõesToolStripMenuItem", "configurarToolStripMenuItem1").PerformClick();
			Application.DoEvents();
			return Ajuda.Aberto<FrmConfigurar>();
		}

		[Fact]
		public void EditsAreClampedAndCancelarRestoresThemWhileConfirmarKeepsThem()
		{
			Ajuda.Configurar(cProjeto, "game.rxproj", cProjeto);
			using (FrmProcessos oPrincipal = Ajuda.Abrir())
			{
				FrmConfigurar oForm = Abrir(oPrincipal);
				Ajuda.Controle<TextBox>(oForm, "TxtQuant").Text = "500";
				Ajuda.Controle<TextBox>(oForm, "TxtSenha").Text = "segredo";
				Ajuda.Controle<RadioButton>(oForm, "RbArmazenar").Checked = true;

				// The value 500 is cut to 100, both in the setting and in the text box itself.
				Assert.Equal(100, Configuracoes.QuantidadePorDia);
				Assert.Equal("100", Ajuda.Controle<TextBox>(oForm, "TxtQuant").Text);
				// Checking RbArmazenar enables the RbUltimo choice.
				Assert.True(Ajuda.Controle<RadioButton>(oForm, "RbUltimo").Enabled);

				// A minutes box left unparsable after its error box holds the deadline back with a
				// message of its own.
				Assert.Equal(2, Ajuda.Caixas(() =>
				{
					Ajuda.Controle<TextBox>(oForm, "TxtMinutos").Text = "x";
					Ajuda.Controle<TextBox>(oForm, "TxtPrazo").Text = "20";
				}));
				Assert.Equal(10, Configuracoes.PrazoSemAlteracoes);

				// Cancelar must undo the quantity, the password and the choice to archive, all of
				// which were written while editing.
				Ajuda.Controle<Button>(oForm, "BtnCancelar").PerformClick();

				Assert.Equal(10, Configuracoes.QuantidadePorDia);
				Assert.Equal("", Configuracoes.Senha);
				Assert.True(Configuracoes.ApagarAntigos);

				oForm = Abrir(oPrincipal);
				Ajuda.Controle<TextBox>(oForm, "TxtSenha").Text = "segredo";
				// Confirmar on a freshly opened form keeps the password edit.
				Ajuda.Controle<Button>(oForm, "BtnConfirmar").PerformClick();

				Assert.Equal("segredo", Configuracoes.Senha);
			}
		}

		[Fact]
		public void RunAtStartMakesAndRemovesTheLinkAndCancelarPutsItBack()
		{
			Ajuda.Configurar(cProjeto, "game.rxproj", cProjeto);
			Configuracoes.RodarAoIniciar = true;
			using (FrmProcessos oPrincipal = Ajuda.Abrir())
			{
				FrmConfigurar oForm = Abrir(oPrincipal);
				CheckBox oRodar = Ajuda.Controle<CheckBox>(oForm, "ChkRodarAoIniciar");
				oRodar.Checked = false;
				// Unchecking removes the startup link at once, without waiting for a button.
				Assert.False(File.Exists(Ajuda.cLink));

				oRodar.Checked = true;
				// The link that is made again names the running executable in its text.
				Assert.Contains(Application.ExecutablePath, File.ReadAllText(Ajuda.cLink));

				oRodar.Checked = false;
				Ajuda.Controle<Button>(oForm, "BtnCancelar").PerformClick();

				// Cancelar restores the link, and the setting, to how they stood when the form was
				// opened.
				Assert.True(File.Exists(Ajuda.cLink));
				Assert.True(Configuracoes.RodarAoIniciar);
			}
		}
	}
}
