using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace lk_run {
	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			bool provider_ok = false;
			string exe_path = Path.GetDirectoryName(Application.ExecutablePath);
			string sys_path_x64 = "System32";
			string sys_path_x86 = "System32";
			if (Environment.Is64BitOperatingSystem) {
				// On 64-bit Windows, SysWOW64 holds the 32-bit cmd.exe; on 32-bit Windows only
				// System32 exists.
				sys_path_x86 = "SysWOW64";
			}
			OleDbConnectionStringBuilder mdbConnBuilder = new OleDbConnectionStringBuilder();
			mdbConnBuilder.Provider = "Microsoft.ACE.OLEDB.12.0";
			mdbConnBuilder.DataSource = Path.Combine(exe_path, @"db\schema.accdb");

			// Opening succeeds only if the ACE provider is registered at this process's bitness;
			// any exception, including a missing database file, leaves provider_ok false.
			try {
				using (OleDbConnection conn = new OleDbConnection(mdbConnBuilder.ConnectionString)) {
					conn.Open();
					conn.Close();
				}
				provider_ok = true;
			}
			catch {
			}

			if (provider_ok) {
				if (Environment.Is64BitProcess) {
					run64(exe_path, sys_path_x64);
				} else {
					run32(exe_path, sys_path_x86);
				}
			} else {
				// The provider failed at this width, so the build of the other width is started; a
				// 32-bit Windows has only the 32-bit build to start.
				if (Environment.Is64BitProcess || !Environment.Is64BitOperatingSystem) {
					run32(exe_path, sys_path_x86);
				} else {
					run64(exe_path, sys_path_x64);
				}
			}
		}
		static void run32(string exe_path, string sys_path) {
			string cmd_path = Path.Combine(Environment.GetEnvironmentVariable("windir"), sys_path, "cmd.exe");
			// start /D makes the launcher's folder the working directory of the started build.
			Process.Start(cmd_path, "/c start /D \"" + exe_path + "\" kamatx86.exe");
		}
		static void run64(string exe_path, string sys_path) {
			string cmd_path = Path.Combine(Environment.GetEnvironmentVariable("windir"), sys_path, "cmd.exe");
			Process.Start(cmd_path, "/c start /D \"" + exe_path + "\" kamatx64.exe");
		}
	}
}
