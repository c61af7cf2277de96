/*
 * Checks that rows built in a ralvirelDataSet are written to the TestDb database by
 * TableAdapterManager.UpdateAllCustom and come back through the adapters' Fill and FillUgyfelData.
 * It also checks that RalvirelSzamitas computes the amounts correctly on such rows. Small static
 * helpers add partner, tartozas, tartozas_tetel and jbak rows to a given dataset. A row that
 * refers to another copies that row's id, so the referenced row has to be added first. The second
 * test runs on an in-memory dataset only, without any database.
 */
using System;
using System.Linq;
using WelvaLin.UI.WinForms.Teldara;
using WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters;
using Xunit;

namespace Teldara.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Each call builds a new manager that holds all five adapters, so one UpdateAllCustom call
        /// writes partners, debts, items, repayments and rates together.
        /// </summary>
        private static TableAdapterManager Manager()
        {
            return new TableAdapterManager
            {
                partnerTableAdapter = new partnerTableAdapter(),
                tartozasTableAdapter = new tartozasTableAdapter(),
                tartozas_tetelTableAdapter = new tartozas_tetelTableAdapter(),
                torlesztesTableAdapter = new torlesztesTableAdapter(),
                jbakTableAdapter = new jbakTableAdapter(),
            };
        }

        /// <summary>
        /// The fixed address fields belong to the partner row in the dataset; on save they land in
        /// a partner_cim row, as the last test checks.
        /// </summary>
        private static ralvirelDataSet.partnerRow AddPartner(ralvirelDataSet ds, string tipus, string nev)
        {
            var p = ds.partner.NewpartnerRow();
            p.tipus = tipus; p.azonosito = "x"; p.nev = nev;
            p.iranyitoszam = "6720"; p.varos_nev = "Szeged"; p.orszag_kod = "HU"; p.cim = "Kárász u. 2.";
            ds.partner.AddpartnerRow(p);
            return p;
        }

        /// <summary>
        /// ugyfel_id is always 1, the value the FillUgyfelData calls read back. vevo_cim_id takes
        /// the buyer's id, which the last test shows is also the id of the buyer's first
        /// partner_cim row.
        /// </summary>
        private static ralvirelDataSet.tartozasRow AddTartozas(ralvirelDataSet ds, ralvirelDataSet.partnerRow vevo, string szamlaszam, double vkoltseg)
        {
            var t = ds.tartozas.NewtartozasRow();
            t.ugyfel_id = 1; t.vevo_id = vevo.id; t.vevo_cim_id = vevo.id; t.szamlaszam = szamlaszam;
            t.kelt = new DateTime(2026, 2, 1); t.esedekes = new DateTime(2026, 2, 28); t.devizanem = "HUF"; t.vkoltseg = vkoltseg;
            ds.tartozas.AddtartozasRow(t);
            return t;
        }

        /// <summary>
        /// Without mertek, ralvirel_mertek is left unset and the item is charged from the jbak
        /// rate, as in the first test's figures; with it, the item carries its own rate.
        /// </summary>
        private static void AddTetel(ralvirelDataSet ds, ralvirelDataSet.tartozasRow t, double ertek, double? mertek = null)
        {
            var tt = ds.tartozas_tetel.Newtartozas_tetelRow();
            tt.tartozas_id = t.id; tt.ertek = ertek;
            if (mertek.HasValue) tt.ralvirel_mertek = mertek.Value;
            ds.tartozas_tetel.Addtartozas_tetelRow(tt);
        }

        private static void AddJbak(ralvirelDataSet ds, DateTime tol, DateTime ig, double mertek)
        {
            var j = ds.jbak.NewjbakRow();
            j.devizanem = "HUF"; j.ervenyes_tol = tol; j.ervenyes_ig = ig; j.ralvirel_mertek = mertek;
            ds.jbak.AddjbakRow(j);
        }

        /// <summary>
        /// Saves two debts with items and a repayment, reads them back through the adapters and
        /// runs the calculation. By hand, company debt (base +8 %): item 100000 from 03-01:
        /// 31 days at 14.5 % = 1231.51, 10 days at 14 % = 383.56, the repayment on 04-10 takes
        /// 1000 interest and 10000 principal, then 20 days at 14 % on 90000 = 690.41, so
        /// 615.07 + 690.41 + 90000 = 91305.48; item 50000 with agreed 20 % (above 14.5) = 61
        /// days at 20 % = 1671.23, so 51671.23; fee 15000 less the 5000 repaid. Private debt:
        /// 20000 at the base rate, 31 days at 6.5 % + 30 days at 6 % = 209.04; 10000 at its agreed
        /// 10 % for 61 days = 167.12.
        /// </summary>
        [Fact]
        public void InterestOnDebtsReadBackThroughTheAdapters()
        {
            using (var db = new TestDb())
            {
                var ds = new ralvirelDataSet();
                AddJbak(ds, new DateTime(2026, 1, 1), new DateTime(2026, 3, 31), 6.5);
                AddJbak(ds, new DateTime(2026, 4, 1), new DateTime(2026, 12, 31), 6);
                var ceg = AddPartner(ds, "C", "Ceg Kft.");
                var magan = AddPartner(ds, "M", "Kiss Anna");
                // Partners and rates are saved before the debts are built, so the ids that
                // AddTartozas copies from ceg and magan are the ones the database gave them.
                Manager().UpdateAllCustom(ds);

                var a = AddTartozas(ds, ceg, "A-1", 15000);
                AddTetel(ds, a, 100000);
                AddTetel(ds, a, 50000, 20);
                var tr = ds.torlesztes.NewtorlesztesRow();
                tr.tartozas_id = a.id; tr.sor = 1; tr.idopont = new DateTime(2026, 4, 10); tr.toke = 10000; tr.ralvirel = 1000; tr.vkoltseg = 5000;
                ds.torlesztes.AddtorlesztesRow(tr);
                var b = AddTartozas(ds, magan, "B-1", 0);
                AddTetel(ds, b, 20000);
                AddTetel(ds, b, 10000, 10);
                Manager().UpdateAllCustom(ds);
                // The repayment took a.id while the debt was still unsaved, so equal ids after the
                // save show the saved id reached the child row too.
                Assert.True(a.id > 0 && tr.id > 0);
                Assert.Equal(a.id, tr.tartozas_id);

                // A fresh dataset, so the calculation sees only what the adapters read back from
                // the database and not the rows built above.
                var read = new ralvirelDataSet();
                new jbakTableAdapter().Fill(read.jbak);
                new partnerTableAdapter().Fill(read.partner);
                new tartozasTableAdapter().FillUgyfelData(read.tartozas, 1);
                new tartozas_tetelTableAdapter().FillUgyfelData(read.tartozas_tetel, 1);
                new torlesztesTableAdapter().FillUgyfelData(read.torlesztes, 1);
                // Idopont 04-30 closes the period: 03-01 to 04-30 inclusive is 31 + 30 = 61 days,
                // the span used in the figures.
                var szamitas = new RalvirelSzamitas(read) { Idopont = new DateTime(2026, 4, 30) };
                var ra = read.tartozas.FindByid(a.id);
                var rb = read.tartozas.FindByid(b.id);
                szamitas.Futtat(ra);
                szamitas.Futtat(rb);

                Assert.Equal("Ceg Kft.", ra.vevo_nev);
                // 100000 + 50000, the values of the two items.
                Assert.Equal(150000, ra.szamla_ertek);
                // The third term is the fee: vkoltseg 15000 less the 5000 repaid. The sum is
                // compared to one decimal place.
                Assert.Equal(91305.48 + 51671.23 + 10000, ra.ossz_koveteles_most, 1);
                // 10000 principal + 1000 interest + 5000 fee, all from the single repayment.
                Assert.Equal(16000, ra.ossz_torlesztes_most, 6);
                Assert.Equal(20209.04 + 10167.12, rb.ossz_koveteles_most, 1);
            }
        }

        /// <summary>
        /// A debt whose calculation throws (its repayment has no collection-cost amount, as an
        /// upgraded older database leaves it) does not stop the next debt's: 20000 at 6 % for the
        /// 61 days from 03-01 is 200.55.
        /// </summary>
        [Fact]
        public void DebtWhoseCalculationFailsDoesNotStopTheNext()
        {
            // No TestDb here: ids come from the dataset itself, and Futtat runs on the rows in
            // memory.
            var ds = new ralvirelDataSet();
            AddJbak(ds, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), 6);
            var magan = AddPartner(ds, "M", "Kiss Anna");
            var a = AddTartozas(ds, magan, "A-1", 0);
            AddTetel(ds, a, 10000);
            var tr = ds.torlesztes.NewtorlesztesRow();
            tr.tartozas_id = a.id; tr.sor = 1; tr.idopont = new DateTime(2026, 4, 10); tr.toke = 1000; tr.ralvirel = 0;
            ds.torlesztes.AddtorlesztesRow(tr);
            var b = AddTartozas(ds, magan, "B-1", 0);
            AddTetel(ds, b, 20000);
            var szamitas = new RalvirelSzamitas(ds) { Idopont = new DateTime(2026, 4, 30) };

            // The same RalvirelSzamitas instance is used for b right after a throws, so b's result
            // is checked on an instance that has just failed.
            Assert.ThrowsAny<Exception>(() => szamitas.Futtat(a));
            szamitas.Futtat(b);

            // 20000 × 6 % × 61 / 365 = 200.548, so 20200.55 to two places.
            Assert.Equal(20200.55, b.ossz_koveteles_most, 2);
        }

        [Fact]
        public void NewPartnerLandsInPartnerAndPartnerCim()
        {
            using (var db = new TestDb())
            {
                var ds = new ralvirelDataSet();
                var p = AddPartner(ds, "C", "Uj Vevo Bt.");
                Manager().UpdateAllCustom(ds);

                // The new partner's address is stored as partner_cim row 1, whose id equals the
                // partner's id.
                Assert.Equal(p.id, Convert.ToInt32(db.Scalar("SELECT partner_id FROM partner_cim WHERE id = ? AND sorszam = 1", p.id)));
                var read = new ralvirelDataSet();
                new partnerTableAdapter().Fill(read.partner);
                var back = read.partner.FindByid(p.id);
                Assert.Equal("Uj Vevo Bt.", back.nev);
                Assert.Equal("Szeged", back.varos_nev);
                Assert.Equal("Kárász u. 2.", back.cim);

                // The address is changed and the row deleted in one go. A manager holding only the
                // partner adapter then saves, and the partner_cim rows go too. Scalar returns
                // COUNT as a long, hence 0L.
                back.cim = "Tisza L. krt. 5.";
                back.Delete();
                new TableAdapterManager { partnerTableAdapter = new partnerTableAdapter() }.UpdateAllCustom(read);
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM partner_cim WHERE partner_id = ?", p.id));
            }
        }
    }
}
