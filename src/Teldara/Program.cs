/*
 * Starts the application: a splash form runs while a BackgroundWorker prepares a per-user Access
 * database, upgrades it when the version rows differ, and fills the shared ralvirelDataSet cache.
 * The worker's completion handler then picks a client and runs the worker a second time, and after
 * that the main form loop starts. State drives the whole sequence: DoWork and RunWorkerCompleted
 * branch on it, ChoosePartner and LoadUgyfelData move it on, and Main keeps reopening RalvirelMain
 * until it becomes Exiting. data_cache, UgyfelId, CurrentLicence and LoadCancelled are static
 * state shared between the UI thread and the worker.
 */
using WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.OleDb;

namespace WelvaLin.UI.WinForms.Teldara
{
  static class Program
  {
	public static RalvirelSzamitas RalvirelSzamitas;
	public static ralvirelDataSet data_cache;
	public static License CurrentLicence { get; set; }
	/// <summary>
	/// Relies on CurrentLicence having been set, which PreLoadTables does after its last fill;
	/// reads true whenever that licence reports itself invalid.
	/// </summary>
	public static bool IsDemo { get { return !CurrentLicence.IsValid; } }
	public static LicensingService Licensing = new LicensingService();
	public static DateTime simulation_date = DateTime.Now;
	/// <summary>
	/// Zero means no client chosen yet; LoadStageThread takes the full preload path on zero and the
	/// client data path otherwise.
	/// </summary>
	public static int UgyfelId = 0;
	/// <summary>
	/// Checked between table fills and at the start of LoadStageThreadCompleted; a cancelled load
	/// returns early without changing State.
	/// </summary>
	public static bool LoadCancelled { get; set; }
	private static ApplicationState state = ApplicationState.Loading;
	private static BackgroundWorker bgw = new BackgroundWorker();
	private static BackgroundWorker Worker { get { return bgw; } }
	private static Splash splash;
	[STAThread]
	static void Main()
	{
	  Application.EnableVisualStyles();
	  Application.SetCompatibleTextRenderingDefault(false);

	  // Progress reporting is enabled because every loader calls ReportProgress; the same worker
	  // instance is run once per load stage.
	  bgw.WorkerReportsProgress = true;
	  bgw.WorkerSupportsCancellation = true;
	  bgw.DoWork += LoadStageThread;
	  bgw.RunWorkerCompleted += LoadStageThreadCompleted;

	  using (splash = new Splash())
	  {
		splash.Worker = bgw;
		Application.Run(splash);
		Application.ExitThread();

		// After the form's loop returns, pending messages are pumped until the thread has no
		// active message loop, before the next Application.Run starts on this thread.
		do { Application.DoEvents(); } while (Application.MessageLoop);
	  }

	  // Each pass opens a fresh RalvirelMain over the same data_cache; the loop ends only once
	  // State is Exiting, which ChoosePartner sets when the client dialog is not confirmed.
	  while (State != ApplicationState.Exiting)
	  {
		using (var main_form = new RalvirelMain(data_cache))
		{
		  Application.Run(main_form);
		  Application.ExitThread();

		  do { Application.DoEvents(); } while (Application.MessageLoop);
		}
	  }
	}

	public static ApplicationState State
	{
	  get { return state; }
	  // Setting the state also switches the cursor: AppStarting while Loading, the default cursor
	  // for every other state.
	  set
	  {
		state = value;
		if (state == ApplicationState.Loading)
		{
		  Cursor.Current = Cursors.AppStarting;
		}
		else
		{
		  Cursor.Current = Cursors.Default;
		}
	  }
	}

	/// <summary>
	/// Runs on the worker thread, and only the Loading state does work. The first run, with
	/// UgyfelId still zero, checks the database and preloads lookup tables; the second run, started
	/// by ChoosePartner after a client is set, loads client data.
	/// </summary>
	private static void LoadStageThread(object sender, DoWorkEventArgs e)
	{
	  switch (State)
	  {
		case ApplicationState.Loading:
		  if (UgyfelId == 0)
		  {
			// új termék indítása (ügyfél nincs megadva)
			// 1. tábla betöltés
			// connectionstring felülírása

			TestConnection();
			// An error in TestConnection has already been reported as progress text, so the
			// preload is skipped.
			if (State == ApplicationState.Error) { return; }

			PreLoadTables();
		  }
		  else
		  {
			// meglévő ügyfelek indítása (ügyfél megadott)
			// 2. tábla betöltés

			LoadUgyfelData();
		  }
		  break;
	  }
	}

	/// <summary>
	/// Runs after each worker pass. A pass that leaves State at Loading is the first stage, so the
	/// client choice follows; LoadUgyfelData sets Running, which lands in the default branch and
	/// closes the splash so Main can continue. Errors and cancellation return without closing it.
	/// </summary>
	private static void LoadStageThreadCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
	  if (LoadCancelled) { return; }
	  if (State == ApplicationState.Error) { return; }

	  switch (State)
	  {
		case ApplicationState.Loading:
		  // új termék indítása (ügyfél nincs megadva)
		  // partnerlista megjelenítés (ügyfél választás)

		  ChoosePartner();
		  break;
		default:
		  if (splash != null) { splash.Close(); }
		  break;
	  }
	}

	/// <summary>
	/// Points the Store setting at the per-user database and saves it, creates that file from the
	/// bundled schema when absent, and opens it to compare versions. Any failure sets State to
	/// Error and sends the message as progress text instead of throwing.
	/// </summary>
	public static void TestConnection()
	{
	  using (var db = new OleDbConnection())
	  {
		var cs = new OleDbConnectionStringBuilder();
		cs.Provider = "Microsoft.ACE.OLEDB.12.0";
		cs.DataSource = UserDbFilePath;

		var connString = Properties.Settings.Default.Store;
		// Later connections, such as the one in UpdateDatabase, are built from Store, so it is
		// rewritten before they run.
		Properties.Settings.Default.PropertyValues["Store"].PropertyValue = cs.ConnectionString;
		Properties.Settings.Default.Save();

		db.ConnectionString = Properties.Settings.Default.Store;
		try
		{
		  if (!UserDbExists) { CreateUserDb(); }
		  db.Open();
		  if (UpdateRequired(db))
		  {
			// The connection is closed first because UpdateDatabase moves the file away.
			db.Close();
			bgw.ReportProgress(10, "Az adatbázis frissítése folyamatban...");
			UpdateDatabase();
		  }
		}
		catch (Exception ex)
		{
		  State = ApplicationState.Error;
		  bgw.ReportProgress(0, ex.Message);
		}
	  }
	}

	/// <summary>
	/// Creates the shared cache and fills the lookup tables one at a time, reporting 10 to 60
	/// percent; after each fill a set LoadCancelled stops the sequence. The licence is built last,
	/// from the settings rows just loaded.
	/// </summary>
	public static void PreLoadTables()
	{
	  try
	  {
		data_cache = new ralvirelDataSet();
		RalvirelSzamitas = new RalvirelSzamitas(data_cache);
		RalvirelSzamitas.Disable();

		bgw.ReportProgress(10, "Betöltés: jegybanki alapkamatok...");
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.jbakTableAdapter().Fill(data_cache.jbak);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(15, "Betöltés: árfolyamok...");
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.arfolyamTableAdapter().Fill(data_cache.arfolyam);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(20, "Betöltés: kamattípusok...");
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.ralvirel_tipusTableAdapter().Fill(data_cache.ralvirel_tipus);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(25, "Betöltés: devizanemek...");
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.devizanemTableAdapter().Fill(data_cache.devizanem);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(30, "Betöltés: országok...");
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.orszagTableAdapter().Fill(data_cache.orszag);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(45, "Betöltés: partnertípusok...");
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.partner_tipusTableAdapter().Fill(data_cache.partner_tipus);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(50, "Betöltés: ügyféladatok...");
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.ugyfelTableAdapter().Fill(data_cache.ugyfel);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(55);
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.partnerTableAdapter().FillUgyfelData(data_cache.partner);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(60);
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.settingsTableAdapter().Fill(data_cache.settings);
		CurrentLicence = CreateLicence();
	  }
	  catch (Exception ex)
	  {
		State = ApplicationState.Error;
		bgw.ReportProgress(0, ex.Message);
	  }
	}

	/// <summary>
	/// Called from the completion handler once the worker's first pass has finished, so
	/// RunWorkerAsync can start it again for the client stage. Returns true when that second pass
	/// was started; false sets Exiting and closes the splash.
	/// </summary>
	public static bool ChoosePartner(IWin32Window owner = null)
	{
	  using (var partner_choice = new UgyfelValasztas(data_cache))
	  {
		State = ApplicationState.Loading;
		// Demo and Fuggetlen licences skip the dialog and take the first ugyfel row; First throws
		// if that table is empty.
		if (IsDemo || CurrentLicence.Type == LicenseType.Fuggetlen)
		{
		  UgyfelId = data_cache.ugyfel.First().id;
		  bgw.RunWorkerAsync();
		  return true;
		}
		else if (partner_choice.ShowDialog(owner) == DialogResult.OK)
		{
		  UgyfelId = partner_choice.UgyfelId;
		  bgw.RunWorkerAsync();
		  return true;
		}
	  }

	  // Reached only when the dialog returned anything other than OK.
	  State = ApplicationState.Exiting;
	  if (splash != null) { splash.Close(); }

	  return false;
	}

	/// <summary>
	/// Second-stage load: fills the partner table, reports 80 to 95 percent and sets Running, which
	/// the completion handler treats as the signal to close the splash. Failures set Error and
	/// report the message.
	/// </summary>
	public static void LoadUgyfelData()
	{
	  try
	  {
		bgw.ReportProgress(80, "Betöltés: partner adatok...");
		new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.partnerTableAdapter().Fill(data_cache.partner);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(85);

		bgw.ReportProgress(90);
		if (LoadCancelled) { return; }

		bgw.ReportProgress(95, "A program indítása...");
		State = ApplicationState.Running;
	  }
	  catch (Exception ex)
	  {
		State = ApplicationState.Error;
		bgw.ReportProgress(0, ex.Message);
	  }
	}

	private static bool UserDbExists { get { return File.Exists(UserDbFilePath); } }

	/// <summary>
	/// Empty template database under the db folder next to the executable, copied to create each
	/// new user database.
	/// </summary>
	private static string schema_location { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.accdb"); } }

	private static string UserDbPath
	{
	  get
	  {
		// SpecialFolderOption.Create makes the documents folder exist before the path is returned;
		// the database lives in a TeldaraRalvirel subfolder there.
		var user_path = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
		return Path.Combine(user_path, "TeldaraRalvirel");
	  }
	}

	private static string UserDbFilePath
	{
	  get
	  {
		return Path.Combine(UserDbPath, "ralvirel.accdb");
	  }
	}

	/// <summary>
	/// File.Copy without overwrite throws if the target exists, so this is called only when the
	/// file is absent or has just been moved away.
	/// </summary>
	private static void CreateUserDb()
	{
	  Directory.CreateDirectory(UserDbPath);
	  File.Copy(schema_location, UserDbFilePath);
	}

	/// <summary>
	/// Reads the version row from the user database, then runs the same command against the
	/// connection in the Schema setting. A read that fails leaves that side empty, so when both
	/// fail the strings match and no update runs; "3" against "4" returns true.
	/// </summary>
	private static bool UpdateRequired(OleDbConnection db)
	{
	  var tgt_cmd = db.CreateCommand();
	  tgt_cmd.CommandType = CommandType.Text;
	  tgt_cmd.CommandText = "SELECT TOP 1 [val] FROM [settings] WHERE [key] = 'version';";
	  string tgt_ver = "";
	  string src_ver = "";
	  try { tgt_ver = tgt_cmd.ExecuteScalar().ToString(); }
	  catch { }

	  var schema = Properties.Settings.Default.Schema;
	  using (var schema_src = new OleDbConnection(schema))
	  {
		try
		{
		  schema_src.Open();
		  tgt_cmd.Connection = schema_src;
		  src_ver = tgt_cmd.ExecuteScalar().ToString();
		}
		catch { }
		return !(src_ver.Equals(tgt_ver));
	  }
	}

	/// <summary>
	/// Moves the user database to a backup named by a new GUID, copies a fresh schema in its place,
	/// then copies data back from the backup. The backup file is kept; a failed copy moves it back.
	/// </summary>
	private static void UpdateDatabase()
	{
	  // Order matters: varos precedes iranyitoszam, and both precede partner_cim, whose custom
	  // updates look up city names and country codes in rows already copied into the new file.
	  string[] dataTables = { "devizanem", "arfolyam", "jbak", "orszag", "varos", "iranyitoszam", "partner_tipus", "partner", "partner_cim", "ugyfel", "tartozas", "tartozas_tetel", "torlesztes", "settings" };
	  // Tables listed here are emptied and refilled from the backup; settings is in dataTables but
	  // not here, so the settings rows that came with the fresh schema copy stay as they are.
	  string[] codeTables = { "arfolyam", "devizanem", "iranyitoszam", "jbak", "orszag", "partner", "partner_cim", "partner_tipus", "tartozas", "tartozas_tetel", "torlesztes", "ugyfel", "varos" };
	  // These two tables go through CustomUpdate first; when it returns false they fall back to
	  // the plain copy.
	  string[] customUpdate = { "iranyitoszam", "partner_cim" };
	  var backup_path = Path.Combine(UserDbPath, Guid.NewGuid().ToString() + ".accdb");
	  if (UserDbExists)
	  {
		File.Move(UserDbFilePath, backup_path);
		CreateUserDb();
	  }
	  var connString = Properties.Settings.Default.Store;
	  try
	  {
		using (OleDbConnection tgt = new OleDbConnection(connString))
		{
		  tgt.Open();
		  var cmd = tgt.CreateCommand();
		  foreach (var tableName in dataTables)
		  {
			var tgtColumns = new List<string>();
			cmd.CommandText = "SELECT TOP 1 * FROM [" + tableName + "];";
			using (var r = cmd.ExecuteReader())
			{
			  foreach (DataRow col in r.GetSchemaTable().Rows)
			  {
				tgtColumns.Add((string)col[0]);
			  }
			}
			var srcColumns = new List<string>();
			// Access lets a FROM clause name another database file in brackets, so the backup is
			// read without a second connection. If the table is missing there the read throws and
			// the table is skipped, keeping the schema's rows.
			cmd.CommandText = "SELECT TOP 1 * FROM [" + backup_path + "].[" + tableName + "];";
			try
			{
			  using (var r = cmd.ExecuteReader())
			  {
				foreach (DataRow col in r.GetSchemaTable().Rows)
				{
				  srcColumns.Add((string)col[0]);
				}
			  }
			}
			catch { continue; }

			var commonColumns = tgtColumns.Intersect(srcColumns).ToList();
			// Only columns present in both files are copied. For common columns id and nev,
			// joining gives "id,nev", the replace gives "id], [nev" and the outer brackets give
			// "[id], [nev]".
			var column_list = "[" + String.Join(",", commonColumns).Replace(",", "], [") + "]";

			if (customUpdate.FirstOrDefault(t => t.Equals(tableName)) != null && CustomUpdate(tgt, backup_path, tableName, srcColumns, tgtColumns))
			{
			  // csináltunk egy egyedi frissítést
			}
			else if (codeTables.FirstOrDefault(t => t.Equals(tableName)) != null)
			{
			  cmd.CommandText = "DELETE FROM [" + tableName + "]";
			  cmd.ExecuteNonQuery();
			  cmd.CommandText = "INSERT INTO [" + tableName + "] (" + column_list + ") SELECT " + column_list + " FROM [" + backup_path + "].[" + tableName + "]";
			  cmd.ExecuteNonQuery();
			}
		  }
		}
	  }
	  catch
	  {
		// A failed copy puts the user's database back, so the data stays in use and the next
		// start tries the upgrade again.
		File.Delete(UserDbFilePath);
		File.Move(backup_path, UserDbFilePath);
		throw;
	  }
	}

	/// <summary>
	/// Acts only for the settings table: reads every row of the given schema database and tries an
	/// UPDATE keyed on [key], inserting when no row was affected. The update and insert commands
	/// share the same two parameter objects.
	/// </summary>
	private static void mergeTable(string tableName, string schema, OleDbConnection db)
	{
	  var cmd = db.CreateCommand();
	  if (tableName == "settings")
	  {
		cmd.CommandType = CommandType.Text;
		cmd.CommandText = "SELECT * FROM [" + schema + "].[" + tableName + "];";
		using (var r = cmd.ExecuteReader())
		{
		  var cmdUpd = db.CreateCommand();
		  var cmdIns = db.CreateCommand();
		  cmdUpd.CommandText = "UPDATE [" + tableName + "] set [val] = ? WHERE [key] = ?;";
		  cmdIns.CommandText = "INSERT INTO [" + tableName + "] ([key], [val]) VALUES (?, ?);";
		  var pk = new OleDbParameter("key", OleDbType.VarChar, 20);
		  var pv = new OleDbParameter("val", OleDbType.LongVarChar);
		  cmdUpd.Parameters.Add(pk);
		  cmdUpd.Parameters.Add(pv);
		  cmdIns.Parameters.Add(pk);
		  cmdIns.Parameters.Add(pv);
		  while (r.Read())
		  {
			if (cmdUpd.ExecuteNonQuery() == 0)
			{
			  cmdIns.ExecuteNonQuery();
			}
		  }
		}
	  }
	}

	/// <summary>
	/// Rebuilds iranyitoszam or partner_cim when the backup lacks some columns, deriving the
	/// missing values by subqueries against tables already copied into the new file. Returns true
	/// when it rebuilt the table; false, when the backup has the columns or the table is neither of
	/// the two, leaves the caller to do a plain copy.
	/// </summary>
	private static bool CustomUpdate(OleDbConnection tgt, string src, string tableName, List<string> srcColumns, List<string> tgtColumns)
	{
	  var cmd = tgt.CreateCommand();
	  if (tableName == "iranyitoszam")
	  {
		// A backup without orszag_kod gets it from the varos row whose nev matches the postcode's
		// city name.
		if (!srcColumns.Exists(c => c.Equals("orszag_kod")))
		{
		  cmd.CommandText = "DELETE FROM [iranyitoszam]";
		  cmd.ExecuteNonQuery();
		  cmd.CommandText = "INSERT INTO [iranyitoszam] (iranyitoszam, varos_nev, orszag_kod) SELECT iranyitoszam, varos_nev, (select top 1 [orszag_kod] from [varos] v where v.nev = varos_nev) FROM [" + src + "].[iranyitoszam]";
		  cmd.ExecuteNonQuery();
		  return true;
		}
	  }
	  else if (tableName == "partner_cim")
	  {
		// vagy van varos_nev, vagy nincs orszag_kod, vagy mindkettő hiányzik.
		if (!srcColumns.Exists(c => c.Equals("varos_nev")))
		{
		  // With neither column in the backup, the city comes from the postcode's iranyitoszam row
		  // and the country from that city's varos row.
		  if (!srcColumns.Exists(c => c.Equals("orszag_kod")))
		  {
			cmd.CommandText = "DELETE FROM [partner_cim]";
			cmd.ExecuteNonQuery();
			cmd.CommandText = "INSERT INTO [partner_cim] (id, partner_id, sorszam, iranyitoszam, varos_nev, orszag_kod, cim) SELECT id, partner_id, sorszam, iranyitoszam, (select top 1 [varos_nev] from [iranyitoszam] i where i.iranyitoszam = pc.iranyitoszam), (select top 1 [orszag_kod] from [varos] v where v.nev = (select top 1 [varos_nev] from [iranyitoszam] i where i.iranyitoszam = pc.iranyitoszam)), cim FROM [" + src + "].[partner_cim] pc";
			cmd.ExecuteNonQuery();
			return true;
		  }
		  else
		  {
			// The backup has orszag_kod but no varos_nev: only the city is derived, and orszag_kod
			// is not in the insert list.
			cmd.CommandText = "DELETE FROM [partner_cim]";
			cmd.ExecuteNonQuery();
			cmd.CommandText = "INSERT INTO [partner_cim] (id, partner_id, sorszam, iranyitoszam, varos_nev, cim) SELECT id, partner_id, sorszam, iranyitoszam, (select top 1 [varos_nev] from [iranyitoszam] i where i.iranyitoszam = pc.iranyitoszam), cim FROM [" + src + "].[partner_cim] pc";
			cmd.ExecuteNonQuery();
			return true;
		  }
		}
		else
		{
		  // With varos_nev kept from the backup, only orszag_kod is derived, from the iranyitoszam
		  // row for the same postcode; when both columns exist nothing matches and false is
		  // returned.
		  if (!srcColumns.Exists(c => c.Equals("orszag_kod")))
		  {
			cmd.CommandText = "DELETE FROM [partner_cim]";
			cmd.ExecuteNonQuery();
			cmd.CommandText = "INSERT INTO [partner_cim] (id, partner_id, sorszam, iranyitoszam, varos_nev, orszag_kod, cim) SELECT id, partner_id, sorszam, iranyitoszam, varos_nev, (select top 1 [orszag_kod] from [iranyitoszam] i where i.iranyitoszam = pc.iranyitoszam), cim FROM [" + src + "].[partner_cim] pc";
			cmd.ExecuteNonQuery();
			return true;
		  }
		}
	  }
	  return false;
	}

	/// <summary>
	/// Builds the licence from settings rows whose key matches kulcs, tulaj or tipus, ignoring
	/// case; a missing key leaves that License default. tipus "1" gives Cegcsoport and any other
	/// value Fuggetlen. Without a cache the default License is returned.
	/// </summary>
	internal static License CreateLicence()
	{
	  var license = new License();

	  if (data_cache == null) { return license; }

	  var item = data_cache.settings.Where(r => r.key.Equals("kulcs", StringComparison.InvariantCultureIgnoreCase)).Select(r => r.val).FirstOrDefault();
	  if (item != null) { license.LicenseKey = item; }

	  item = data_cache.settings.Where(r => r.key.Equals("tulaj", StringComparison.InvariantCultureIgnoreCase)).Select(r => r.val).FirstOrDefault();
	  if (item != null) { license.Name = item; }

	  item = data_cache.settings.Where(r => r.key.Equals("tipus", StringComparison.InvariantCultureIgnoreCase)).Select(r => r.val).FirstOrDefault();
	  if (item != null) { license.Type = item == "1" ? LicenseType.Cegcsoport : LicenseType.Fuggetlen; }

	  return license;
	}
  }
}
