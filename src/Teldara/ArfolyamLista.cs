using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using WelvaLin.UI.WinForms.Teldara.MNB;

using System.Xml.Linq;
using System.Data;
using WelvaLin.UI.WinForms.Teldara;

namespace WelvaLin.UI.WinForms.Teldara
{
  public partial class ArfolyamLista : Form
  {
    // besorolás szűréséhez
    private bool filterUpdating = false;
    private static readonly bool runningOnMono = Type.GetType("Mono.Runtime") != null;

    public ArfolyamLista()
    {
      InitializeComponent();
    }

    public ArfolyamLista(ralvirelDataSet dataset) : this()
    {
      this.ralvirelDataSet = dataset;
      bsDevizanem.DataSource = this.ralvirelDataSet;
      bsArfolyam.DataSource = this.ralvirelDataSet;
      // Mono's BindingSource refuses Sort inside BeginInit/EndInit (its list is not bound yet), so
      // the designer's sort orders are set here.
      bsDevizanem.Sort = "kod";
      // Mono's grid shows an added record at its end whatever its sorted place and adds a record as
      // soon as its placeholder new row becomes current (breaking when that row is edited), so
      // there the rates stay in table order and new rows come only from Új.
      if (!runningOnMono)
        bsArfolyam.Sort = "devizanem, ervenyes_tol";
      dgvArfolyam.AllowUserToAddRows = !runningOnMono;
      // Mono's combo cell stores the chosen item's display text, not its value: there the list shows the codes.
      if (runningOnMono)
        devizanemDataGridViewComboBoxColumn.DisplayMember = "kod";
      // Mono's grid raises no RowValidating: there the rules run when a row's cell is left.
      if (runningOnMono)
        dgvArfolyam.RowLeave += dgvArfolyam_RowLeave;
      dtSearch.DateTimePicker.Value = DateTime.Now;
    }

    // vissza
    private void toolStripMenuItem2_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    // új rekord
    private void újToolStripMenuItem_Click(object sender, EventArgs e)
    {
      AddNew();
    }

    //szerkesztes
    private void megnyitásToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Modify();
    }

    //torles
    private void törlésToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Delete();
    }

    public void AddNew()
    {
      // formon belüli rekordkezelés
      dgvArfolyam.EndEdit();
      monoCheckCurrentRow();
      if (dgvArfolyam.CurrentRow != null && dgvArfolyam.CurrentRow.ErrorText != "")
      {
        MessageBox.Show(
            this,
            "Az aktuális sor hibákat tartalmaz!" +
            "\r\n\r\n" +
            "Az új sor rögzítése előtt javítsa vagy törölje a hibáas adatokat!",
            "Hibás sor",
            MessageBoxButtons.OK,
            MessageBoxIcon.Error
            );
        return;
      }
      try
      {
        //a new row's cell must be current, otherwise the formatting may not function
        // Mono: the new record starts on the picked day, so it stays in the filtered list.
        if (!dgvArfolyam.AllowUserToAddRows)
          ((DataRowView)bsArfolyam.AddNew())["ervenyes_tol"] = dtSearch.DateTimePicker.Value.Date;
        dgvArfolyam.CurrentCell = dgvArfolyam[0, dgvArfolyam.AllowUserToAddRows ? dgvArfolyam.NewRowIndex : dgvArfolyam.Rows.Count - 1];
        dgvArfolyam.BeginEdit(true);
      }
      catch
      {
      }
    }

    public void Modify()
    {
      dgvArfolyam.BeginEdit(true);
    }

    public void Delete()
    {
      // megerosites
      if (
          MessageBox.Show(
              "Biztosan törölni szeretné a kijelölt sorokat?",
              "Törlés megerősítése",
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question,
              MessageBoxDefaultButton.Button2) == DialogResult.No)
      {
        return;
      }
      // torles
      var sorok = new HashSet<int>();
      foreach (DataGridViewCell cell in dgvArfolyam.SelectedCells)
      {
        // Several selected cells can share a row, so indexes are collected into a set; the
        // placeholder new row has no bound record and is skipped.
        if (!cell.OwningRow.IsNewRow)
          sorok.Add(cell.OwningRow.Index);
      }
      // Rows are removed from the highest index down so that removing one does not shift the
      // indexes of those still waiting.
      foreach (var index in sorok.OrderByDescending(r => r))
      {
        var row = (dgvArfolyam.Rows[index].DataBoundItem as DataRowView).Row as ralvirelDataSet.arfolyamRow;
        // the record is deleted, not the grid row: Mono's grid ignores Rows.RemoveAt on a bound row
        if (canDelete(row))
          row.Delete();
        else
        {
          var msg = String.Format("A kiválasztott {0} árfolyam sor nem törölhető, mert használatban van!", row.devizanemRow.nev);
          MessageBox.Show(
              this,
              msg,
              "Törlés",
              MessageBoxButtons.OK,
              MessageBoxIcon.Error
              );
        }
      }
      // Saved right after removal so deletions reach the database even if the form is later closed
      // without further edits.
      dbSave();
    }
    

    private bool canDelete(ralvirelDataSet.arfolyamRow arfolyam)
    {
      // törlés feltétele: ne legyen tartozás, amire érvényes
      return ralvirelDataSet.tartozas.FirstOrDefault(t => t.devizanem.Equals(arfolyam.devizanem, StringComparison.InvariantCultureIgnoreCase) &&
                                                       t.esedekes.AddDays(1)
                                                        .Date.Equals(arfolyam.ervenyes_tol.Date)) == null;
    }

    private void ArfolyamLista_Load(object sender, EventArgs e)
    {
      dtSearch.DateTimePicker.ValueChanged += DateTimePicker_ValueChanged;
      // Called once by hand so the grid is filtered to the picked date before the user changes it.
      DateTimePicker_ValueChanged(dtSearch.DateTimePicker, null);
    }

    private void DateTimePicker_ValueChanged(object sender, EventArgs e)
    {
      // The flag stops re-entry while the filter is being replaced, since changing the binding can
      // raise this handler again.
      if (filterUpdating)
        return;
      filterUpdating = true;

      bsArfolyam.SuspendBinding();
      bsArfolyam.RaiseListChangedEvents = false;
      // szures
      bsArfolyam.Filter
                = "CONVERT(ervenyes_tol, 'System.DateTime') = '" + dtSearch.DateTimePicker.Value.ToString("yyyy-MM-dd") + "'";
      bsArfolyam.RaiseListChangedEvents = true;
      bsArfolyam.ResumeBinding();
      // frissites
      bsArfolyam.ResetBindings(false);

      filterUpdating = false;
    }

    // zárás: ellenőrzés és mentés
    private void ArfolyamLista_FormClosing(object sender, FormClosingEventArgs e)
    {
      // rekord mentése
      dgvArfolyam.EndEdit();
      // Validation runs before the error check so the RowValidating handler has set the current
      // row's error text.
      this.ValidateChildren();
      monoCheckCurrentRow();
      // ha hibás a sor, nem zárható be
      if (dgvArfolyam.CurrentRow != null && dgvArfolyam.CurrentRow.ErrorText != "")
      {
        MessageBox.Show(
            this,
            "A táblázat kitöltési hibákat tartalmaz!" +
            "\r\n" +
            "Kilépés előtt javítsa a hibákat, vagy törölje az érintett sort!",
            "Kitöltési hiba",
            MessageBoxButtons.OK,
            MessageBoxIcon.Error
            );
        e.Cancel = true;
        return;
      }
      // Leaving the form saves pending edits; a failed save is reported but does not stop the
      // close.
      dbSave();
    }

    private void dbSave()
    {
      try
      {
        // Changes are accepted only after the adapter update succeeds; on failure the pending
        // changes remain so a later save can retry them.
        taArfolyam.Update(this.ralvirelDataSet.arfolyam);
        this.ralvirelDataSet.arfolyam.AcceptChanges();
      }
      catch (Exception err)
      {
        MessageBox.Show(
            this,
            "Hiba történt az adatok mentése közben:" +
            "\r\n\r\n" +
            err.Message,
            "Hiba",
            MessageBoxButtons.OK,
            MessageBoxIcon.Error
            );
      }
    }

    // devizanemlista
    private void devizanemekToolStripMenuItem_Click(object sender, EventArgs e)
    {
      UseWaitCursor = true;
      DevizanemLista f = new DevizanemLista(ralvirelDataSet);
      f.ShowDialog(this);
      f.Dispose();
      UseWaitCursor = false;
    }

    // kötelező megadni a devizanemet és értéknapot
    private void dgvArfolyam_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
      // ellenőrzés: hiba
      dgvArfolyam.Rows[e.RowIndex].ErrorText = "";
      foreach (DataGridViewCell cell in dgvArfolyam.Rows[e.RowIndex].Cells)
        cell.ErrorText = "";
      // csak módosításnál (Mono's grid never reports a dirty row: there the record's own state tells)
      var aktualis = bsArfolyam.Current as DataRowView;
      if (!dgvArfolyam.IsCurrentRowDirty && !(runningOnMono && (aktualis.IsEdit || aktualis.Row.RowState != DataRowState.Unchanged)))
        return;

      var devizanem = "";
      try
      {
        devizanem = Convert.ToString(dgvArfolyam.Rows[e.RowIndex].Cells[0].Value);
        if (devizanem == "")
        {
          dgvArfolyam.Rows[e.RowIndex].Cells[0].ErrorText = "A devizanem megadása kötelező!";
          e.Cancel = true;
        }
      }
      catch { }
      
      DateTime napIdo;
      if (!DateTime.TryParse((string)dgvArfolyam.Rows[e.RowIndex].Cells[1].FormattedValue, out napIdo))
      {
        dgvArfolyam.Rows[e.RowIndex].Cells[1].ErrorText = "Az értéknap megadása kötelező!";
        e.Cancel = true;
      }
      double arfolyam = 0;
      object arfolyamErtek = dgvArfolyam.Rows[e.RowIndex].Cells[2].Value;
      var arfolyamSzoveg = "0";
      if (arfolyamErtek != null)
        arfolyamSzoveg = arfolyamErtek.ToString();
      double.TryParse(arfolyamSzoveg, out arfolyam);
      // An unparsable entry and an explicit zero both end as 0 here, so neither is accepted as a
      // rate.
      if (arfolyam == 0)
      {
        dgvArfolyam.Rows[e.RowIndex].Cells[2].ErrorText = "A megadott árfolyam érvénytelen!";
        e.Cancel = true;
      }

      // The uniqueness check below runs only once every field has parsed, because it needs the
      // parsed date and currency.
      if (e.Cancel)
      {
        dgvArfolyam.Rows[e.RowIndex].ErrorText = "A sor hibákat tartalmaz!";
        return;
      }

      // egyedi érték devizanem + ervenyes_tol
      var selectedRow = (bsArfolyam.Current as DataRowView).Row as ralvirelDataSet.arfolyamRow;
      // The edited row is excluded by reference so that saving an existing rate does not count as
      // a duplicate of itself.
      var egyedi = ralvirelDataSet.arfolyam.Where(i => i.ervenyes_tol == napIdo &&
                                                i.devizanem == devizanem &&
                                                !i.Equals(selectedRow)).FirstOrDefault() == null;
      if (!egyedi)
      {
        var msg = String.Format("Az {0} értéknapra már van {1} árfolyam rögzítve!", napIdo.Date, devizanem);
        dgvArfolyam.Rows[e.RowIndex].ErrorText = msg;
        e.Cancel = true;
      }
    }

    // Mono: a row left in error becomes current again (the grid cannot cancel leaving it).
    private void dgvArfolyam_RowLeave(object sender, DataGridViewCellEventArgs e)
    {
      if (filterUpdating || bsArfolyam.Current == null || e.RowIndex < 0 || e.RowIndex >= dgvArfolyam.Rows.Count || dgvArfolyam.Rows[e.RowIndex].DataBoundItem != bsArfolyam.Current)
        return;
      var check = new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex);
      dgvArfolyam_RowValidating(dgvArfolyam, check);
      var row = (DataRowView)bsArfolyam.Current;
      var uj = row.IsNew;
      BeginInvoke((MethodInvoker)delegate
      {
        // a new record just put in the table shows twice in Mono's grid: the list is rebuilt
        if (uj && !row.IsNew)
          DateTimePicker_ValueChanged(dtSearch.DateTimePicker, null);
        var index = bsArfolyam.IndexOf(row);
        if (check.Cancel && index >= 0 && dgvArfolyam.CurrentCell != null && dgvArfolyam.CurrentCell.RowIndex != index)
        {
          // the row passed through on the way back is not checked
          filterUpdating = true;
          dgvArfolyam.CurrentCell = dgvArfolyam[e.ColumnIndex, index];
          filterUpdating = false;
          monoCheckCurrentRow();
        }
      });
    }

    // Mono: the checks the grid's validation would make on the current row before the form tests it.
    private void monoCheckCurrentRow()
    {
      if (runningOnMono && dgvArfolyam.CurrentRow != null && !dgvArfolyam.CurrentRow.IsNewRow)
        dgvArfolyam_RowValidating(dgvArfolyam, new DataGridViewCellCancelEventArgs(0, dgvArfolyam.CurrentRow.Index));
    }

    private void dgvArfolyam_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // árfolyam számként értelmezése (nem jól működik a currentcell a formating miatt)
      if (e.ColumnIndex == 2 && e.Exception is FormatException)
      {
        dgvArfolyam.CurrentCell.ErrorText = "A megadott adat nem értelmezhető számként.";
        dgvArfolyam.CurrentRow.ErrorText = "A sor hibákat tartalmaz!";
        e.Cancel = true;
      }
    }

    private void honlapToolStripMenuItem_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process.Start("http://www.mnb.hu/arfolyam-lekerdezes");
    }

    private void Letoltes(object sender, EventArgs e)
    {
      // az MNB árfolyam webszervice-ből a nyilvántartott devizanemek árfolyamai

      Cursor.Current = Cursors.WaitCursor;
      // The form is disabled during the blocking service calls and re-enabled on every exit path
      // below.
      this.Enabled = false;

      // napidátum meghatározása
      DateTime nap = dtSearch.DateTimePicker.Value.Date;
      // qNap is the day queried from the service, while nap is the day the rows are stored under,
      // so a weekend day gets Friday's rates saved under the weekend date.
      DateTime qNap = nap;
      // ha hétvégi nap van, akkor előző a pénteki árfolyom legyen
      bool hetvege = (nap.DayOfWeek == DayOfWeek.Saturday || nap.DayOfWeek == DayOfWeek.Sunday);
      if (hetvege)
      {
        var msg = "A kijelölt nap hétvégére esik!" +
                  "\r\nA hétvégi időpontokra az MNB online szolgáltatása nem ad meg árfolyamokat!" +
                  "\r\n\r\nSzerené letölteni az időpontot megelőző pénteki árfolyamokat?";
        var res = MessageBox.Show(
            this,
            msg,
            "MNB árfolyamok letöltése",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button1
            );
        if (res == DialogResult.No)
        {
          this.Enabled = true;
          Cursor.Current = Cursors.Default;
          return;
        }
        if (nap.DayOfWeek == DayOfWeek.Saturday)
          qNap = nap.AddDays(-1);
        if (nap.DayOfWeek == DayOfWeek.Sunday)
          qNap = nap.AddDays(-2);
      }

      // Mono's WCF client completes its HTTP calls through the current synchronization context,
      // which this waiting UI thread never serves: the calls are made without it.
      var uiContext = System.Threading.SynchronizationContext.Current;
      System.Threading.SynchronizationContext.SetSynchronizationContext(null);
      MNBArfolyamServiceSoapClient client = null;
      bool closed = false;
      try
      {
        try
        {
          client = new MNBArfolyamServiceSoapClient();
          // a szolgáltatás devizanemei közül a nyilvántartottak
          var info = XElement.Parse(client.GetInfo());
          // Only currencies both offered by the service and present in the local currency table
          // are requested, joined as a comma list.
          var devizak = info.Element("Currencies").Elements()
                            .Select(c => c.Value)
                            .Intersect(ralvirelDataSet.devizanem.Select(d => d.kod));
          // ha nincs találat, akkor megállunk
          if (devizak.Count() == 0)
          {
            client.Close();
            closed = true;
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
            return;
          }
          var devizaLista = string.Join(",", devizak);
          var valasz = XElement.Parse(client.GetExchangeRates(qNap.ToString("yyyy-MM-dd"), qNap.ToString("yyyy-MM-dd"), devizaLista));
          client.Close();
          closed = true;

          // azok a napok, ahol a dátum megegyezik
          var arfolyamok = valasz.Elements()
             .Where(d => Convert.ToDateTime(d.Attribute("date").Value) == qNap.Date)
             .SelectMany(d => d.Elements(), (d, r) => new
                {
                  Devizanem = r.Attribute("curr").Value,
                  Arfolyam = Convert.ToDouble(r.Value)
                });

          // With no rows shown for the day, downloaded rates are written without asking; No keeps
          // existing rows and adds only missing currencies.
          bool felulir = true;
          if (bsArfolyam.Count > 0)
          {
            var msg = "A kiválasztott időszak már tartalmaz árfolyamokat!" + 
                      "\r\n\r\n" +
                      "Felülírhatom őket a letöltött árfolyamokkal?";
            var res = MessageBox.Show(
                        msg,
                        "Árfolyamok",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1
                        );
            if (res == DialogResult.Cancel)
            {
              this.Enabled = true;
              Cursor.Current = Cursors.Default;
              return;
            }
            felulir = res == DialogResult.Yes;
          }
          foreach (var arfolyam in arfolyamok)
          {
            ralvirelDataSet.arfolyamRow arfolyamRow = ralvirelDataSet.arfolyam.Where(a => (!a.IsNull("devizanem") && a.devizanem == arfolyam.Devizanem &&
                                                                                           a.ervenyes_tol.Date == nap)).FirstOrDefault();
            if (felulir || arfolyamRow == null)
            {
              if (arfolyamRow == null)
              {
                arfolyamRow = ralvirelDataSet.arfolyam.NewarfolyamRow();
                ralvirelDataSet.arfolyam.AddarfolyamRow(arfolyamRow);
              }
              arfolyamRow.BeginEdit();
              arfolyamRow.ervenyes_tol = nap;
              // A downloaded rate is valid from and until the same single day.
              arfolyamRow.ervenyes_ig = nap;
              arfolyamRow.devizanem = arfolyam.Devizanem;
              arfolyamRow.arfolyam = arfolyam.Arfolyam;
              arfolyamRow.EndEdit();
            }
          }

          dbSave();
        }
        catch (Exception)
        {
          /* ha bármi hiba, akkor értesítés */
          MessageBox.Show(
            this,
            "Az árfolyamok letöltése nem sikerült.",
            "MNB árfolyamok letöltése",
            MessageBoxButtons.OK,
            MessageBoxIcon.Error
            );
        }
      }
      finally
      {
        // Close is called on the normal paths and sets closed; any other exit aborts the client so
        // a faulted channel does not throw again on close.
        if (!closed && client != null)
          client.Abort();
        System.Threading.SynchronizationContext.SetSynchronizationContext(uiContext);
      }
      this.Enabled = true;
      Cursor.Current = Cursors.Default;
    }
  }
  
 
}
