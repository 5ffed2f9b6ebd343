// Stand-in for the Windows Script Host object model (the COM library IWshRuntimeLibrary), which
// does not exist off Windows. It holds only what Link calls; Save writes the link's target and
// arguments to the link's path as text, so the file is really made.
using System.IO;

namespace IWshRuntimeLibrary
{
	public interface IWshShortcut
	{
		string TargetPath { get; set; }

		string Arguments { get; set; }

		void Save();
	}

	public class WshShell
	{
		public object CreateShortcut(string PathLink)
		{
			return new Atalho(PathLink);
		}

		private class Atalho : IWshShortcut
		{
			private readonly string cCaminho;

			public Atalho(string cCaminho)
			{
				this.cCaminho = cCaminho;
			}

			public string TargetPath { get; set; }

			public string Arguments { get; set; }

			public void Save()
			{
				File.WriteAllText(cCaminho, TargetPath + "\r\n" + Arguments + "\r\n");
			}
		}
	}
}
