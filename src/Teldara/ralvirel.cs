/*
 * Computes, for each item of a debt, a chain of dated rate periods and the amount accrued over
 * them, then applies payments against those periods. RalvirelSzamitas builds the periods from the
 * jbak rows that match the debt's devizanem. It sorts them in a SortedSet and links each to its
 * predecessor through Elozo. RalvirelIdoszak derives its opening values from the predecessor's
 * closing values, so every figure is recomputed on access down the chain. Payments split the
 * period containing their date, are applied to the part ending on that date, and any unused amount
 * carries on to the next item. Once enabled, row changes on three tables trigger a recalculation,
 * and a running flag stops one run from starting inside another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelvaLin.UI.WinForms.Teldara.utilities;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// One period of a debt item at a single rate. Its opening values come from Elozo, or from the
    /// item row when Elozo is null, and its closing values subtract what Torleszt has recorded.
    /// </summary>
    public class RalvirelIdoszak : IComparable<RalvirelIdoszak>
    {
        /// <summary>
        /// Item row shared by both halves when the period is split; it supplies the opening
        /// principal and an optional per-item rate.
        /// </summary>
        private ralvirelDataSet.tartozas_tetelRow tartozasTetel;

        /// <summary>
        /// Running totals added by Torleszt; every new period, including each half produced by
        /// Szetvag, starts at zero.
        /// </summary>
        private double _torlesztettRalvirel;

        private double _torlesztettToke;

        /// <summary>
        /// Kezdő dátum.
        /// </summary>
        public DateTime Tol { get; set; }

        public DateTime Ig { get; set; }

        /// <summary>
        /// Ralvirel mértéke.
        /// </summary>
        public double Mertek { get; set; }

        public double MertekDelta { get { return EzCeg ? 8 : 0; /* Teldara > 8 szazalek cegek eseten */ } }

        public RalvirelIdoszak Elozo { get; set; }

        private bool _ezceg;
        public bool EzCeg { get { return _ezceg; } set { _ezceg = value; } }

        /// <summary>
        /// Effective rate. For a non-EzCeg period with a positive item rate, the item rate wins
        /// outright, even if it is lower: Mertek 6.5 with item rate 3 gives 3. Otherwise the larger
        /// of Mertek + MertekDelta and the item rate is used: EzCeg with Mertek 6.5 gives 14.5, so
        /// an item rate of 12 yields 14.5 and 16 yields 16.
        /// </summary>
        public double IgaziRalvirelMertek
        {
            get
            {
                double igaziMertek = this.Mertek + this.MertekDelta;
                double tetelMertek = 0;
                if (!tartozasTetel.Isralvirel_mertekNull())
                {
                    if (!this.EzCeg && tartozasTetel.ralvirel_mertek > 0)
                        return tartozasTetel.ralvirel_mertek;

                    tetelMertek = tartozasTetel.ralvirel_mertek;
                }

                if (igaziMertek < tetelMertek)
                    igaziMertek = tetelMertek;

                return igaziMertek;
            }
        }

        /// <summary>
        /// Inclusive day count: Tol Jan 1 and Ig Jan 31 give 31. An Ig earlier than Tol is clamped
        /// to 0.
        /// </summary>
        public int Napok
        {
            get
            {
                var napok = (Ig - Tol).Days + 1;
                if (napok < 0)
                    napok = 0;
                return napok;
            }
        }

        /// <summary>
        /// Recursive through Elozo, so an opening value is the previous period's closing value
        /// evaluated at the moment of access.
        /// </summary>
        public double NyitoRalvirel
        {
            get
            {
                if (this.Elozo == null)
                    return 0d;
                return this.Elozo.ZaroRalvirel;
            }
        }

        public double NyitoToke
        {
            get
            {
                if (this.Elozo == null)
                {
                    if (this.tartozasTetel.IsertekNull())
                        return 0;
                    return tartozasTetel.ertek;
                }
                return this.Elozo.ZaroToke;
            }
        }

        public double TorlesztettRalvirel { get { return this._torlesztettRalvirel; } }

        public double TorlesztettToke { get { return this._torlesztettToke; } }

        /// <summary>
        /// Simple daily accrual on a 365-day year: 100000 at 10 for 31 days gives 100000 * 10 / 100
        /// / 365 * 31 ≈ 849.32. It uses the opening principal only, not the carried-over accrued
        /// amount.
        /// </summary>
        public double Ralvirel
        {
            get
            {
                return (this.NyitoToke * this.IgaziRalvirelMertek / 100d / 365d * this.Napok);
            }
        }

        /// <summary>
        /// Carries unpaid accrual forward: opening accrual plus this period's accrual, minus the
        /// accrual repaid in this period.
        /// </summary>
        public double ZaroRalvirel
        {
            get
            {
                return this.NyitoRalvirel + this.Ralvirel - this._torlesztettRalvirel;
            }
        }

        public double ZaroToke
        {
            get
            {
                return this.NyitoToke - this._torlesztettToke;
            }
        }

        public double ZaroTartozas
        {
            get
            {
                return this.ZaroRalvirel + this.ZaroToke;
            }
        }

        public RalvirelIdoszak(ralvirelDataSet.tartozas_tetelRow tartozasTetel)
        {
            this.tartozasTetel = tartozasTetel;
        }

        /// <summary>
        /// Sort key for the SortedSet in tetel.Idoszakok: Tol, then Ig, then effective rate. Two
        /// periods equal on all three count as one set element.
        /// </summary>
        public int CompareTo(RalvirelIdoszak other)
        {
            int retval = this.Tol.CompareTo(other.Tol);
            if (retval != 0) return retval;
            retval = this.Ig.CompareTo(other.Ig);
            if (retval != 0) return retval;
            retval = this.IgaziRalvirelMertek.CompareTo(other.IgaziRalvirelMertek);
            return retval;
        }

        /// <summary>
        /// Splits so that the second half starts on idopont: idopont Mar 10 gives Tol..Mar 9 and
        /// Mar 10..Ig.
        /// </summary>
        public RalvirelIdoszak[] SzetvagEx(DateTime idopont)
        {
            return this.Szetvag(idopont.AddDays(-1));
        }

        /// <summary>
        /// Returns [Tol..idopont] and [idopont+1..Ig]. The first half keeps this period's Elozo and
        /// the second half points to the first. Repaid totals are not copied, so callers apply
        /// payments after splitting.
        /// </summary>
        public RalvirelIdoszak[] Szetvag(DateTime idopont)
        {
            RalvirelIdoszak i1 = new RalvirelIdoszak(tartozasTetel);
            i1.Tol = this.Tol;
            i1.Ig = idopont;
            i1.Mertek = this.Mertek;
            i1.EzCeg = this.EzCeg;
            i1.Elozo = this.Elozo;
            RalvirelIdoszak i2 = new RalvirelIdoszak(tartozasTetel);
            i2.Tol = idopont.AddDays(1);
            i2.Ig = this.Ig;
            i2.Mertek = this.Mertek;
            i2.EzCeg = this.EzCeg;
            i2.Elozo = i1;
            return new RalvirelIdoszak[] { i1, i2 };
        }

        /// <summary>
        /// Consumes the payment up to what is still open in this period and leaves the rest in the
        /// ref arguments. For example, with 849.32 of accrual open, a payment of 1000 records
        /// 849.32 and leaves 150.68. The same rule applies to principal.
        /// </summary>
        public void Torleszt(ref double ralvirel, ref double toke)
        {
            var deltaRalvirel = this.NyitoRalvirel + this.Ralvirel - this._torlesztettRalvirel;
            var deltaToke = this.NyitoToke - this._torlesztettToke;

            if (ralvirel > deltaRalvirel)
            {
                this._torlesztettRalvirel += deltaRalvirel;
                ralvirel -= deltaRalvirel;
            }
            else
            {
                this._torlesztettRalvirel += ralvirel;
                ralvirel = 0;
            }

            if (toke > deltaToke)
            {
                this._torlesztettToke += deltaToke;
                toke -= deltaToke;
            }
            else
            {
                this._torlesztettToke += toke;
                toke = 0;
            }
        }

        /// <summary>
        /// Cumulative repaid accrual from the first period of the chain up to this one.
        /// </summary>
        public double RalvirelTorlesztesEddig
        {
            get
            {
                if (this.Elozo == null)
                    return this.TorlesztettRalvirel;
                return this.TorlesztettRalvirel + this.Elozo.RalvirelTorlesztesEddig;
            }
        }

        public double TokeTorlesztesEddig
        {
            get
            {
                if (this.Elozo == null)
                    return this.TorlesztettToke;
                return this.TorlesztettToke + this.Elozo.TokeTorlesztesEddig;
            }
        }

        public double TorlesztesEddig
        {
            get
            {
                return this.RalvirelTorlesztesEddig + this.TokeTorlesztesEddig;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} - {1}: {2}%", this.Tol.ToShortDateString(), this.Ig.ToLongDateString(), this.IgaziRalvirelMertek);
        }
    }

    public class RalvirelSzamitas
    {
        private ralvirelDataSet dataset;

        /// <summary>
        /// Set only by Enable and Disable; the event handlers ignore changes while it is false.
        /// </summary>
        private bool enabled;

        /// <summary>
        /// Reentrancy guard. Writing to rows during a run can raise the row-changed handlers, which
        /// then return early.
        /// </summary>
        private bool running;

        /// <summary>
        /// Ha true, akkor nincs jegybanki alapkamat
        /// beallitva.
        /// </summary>
        public bool NincsJBAK { get; private set; }

        private DateTime idopont = DateTime.Now.Date;

        /// <summary>
        /// Reference date. It is the lower bound of the end date Futtat uses when building periods.
        /// </summary>
        public DateTime Idopont
        {
            get
            {
                return this.idopont;
            }
            set
            {
                if (value == this.idopont)
                    return;
                this.idopont = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                if (value)
                {
                    this.Enable();
                    return;
                }
                this.Disable();
            }
        }

        public RalvirelSzamitas(ralvirelDataSet dataset)
        {
            this.dataset = dataset;
        }

        /// <summary>
        /// Any change to a debt row recalculates that debt.
        /// </summary>
        private void tartozas_tartozasRowChanged(object sender, ralvirelDataSet.tartozasRowChangeEvent e)
        {
            if (!this.enabled) return;
            this.Futtat(e.Row);
        }

        /// <summary>
        /// Item and payment changes recalculate the parent debt; rows with no parent are ignored.
        /// </summary>
        private void tartozas_tetel_tartozas_tetelRowChanged(object sender, ralvirelDataSet.tartozas_tetelRowChangeEvent e)
        {
            if (!this.enabled) return;
            ralvirelDataSet.tartozasRow tartozas = e.Row.tartozasRow;
            if (tartozas == null)
                return;
            this.Futtat(tartozas);
        }

        private void torlesztes_torlesztesRowChanged(object sender, ralvirelDataSet.torlesztesRowChangeEvent e)
        {
            if (!this.enabled) return;
            ralvirelDataSet.tartozasRow tartozas = e.Row.tartozasRow;
            if (tartozas == null)
                return;
            this.Futtat(tartozas);
        }

        public void Enable()
        {
            this.dataset.tartozas.tartozasRowChanged += new ralvirelDataSet.tartozasRowChangeEventHandler(tartozas_tartozasRowChanged);
            this.dataset.tartozas_tetel.tartozas_tetelRowChanged += new ralvirelDataSet.tartozas_tetelRowChangeEventHandler(tartozas_tetel_tartozas_tetelRowChanged);
            this.dataset.torlesztes.torlesztesRowChanged += new ralvirelDataSet.torlesztesRowChangeEventHandler(torlesztes_torlesztesRowChanged);
            this.enabled = true;
        }

        /// <summary>
        /// Removing a new delegate instance works because delegates compare equal by target and
        /// method.
        /// </summary>
        public void Disable()
        {
            this.enabled = false;
            this.dataset.tartozas.tartozasRowChanged -= new ralvirelDataSet.tartozasRowChangeEventHandler(tartozas_tartozasRowChanged);
            this.dataset.tartozas_tetel.tartozas_tetelRowChanged -= new ralvirelDataSet.tartozas_tetelRowChangeEventHandler(tartozas_tetel_tartozas_tetelRowChanged);
            this.dataset.torlesztes.torlesztesRowChanged -= new ralvirelDataSet.torlesztesRowChangeEventHandler(torlesztes_torlesztesRowChanged);
        }

        /// <summary>
        /// Futtassa-e ujra, ha nincs forced.
        /// </summary>
        public void Futtat(ralvirelDataSet.tartozasRow tartozas, bool forced = false, ralvirelDataSet.torlesztesRow exclude = null)
        {
            // Skips detached rows and rows with no devizanem. It also skips debts marked
            // teljesitett, unless forced.
            if (tartozas == null)
                return;
            if (tartozas.RowState == System.Data.DataRowState.Detached)
                return;
            if (tartozas.IsdevizanemNull())
                return;
            if (tartozas.teljesitett && !forced)
                return;

            if (this.running)
                return;

            this.running = true;

            // The flag is cleared even when the calculation throws, so later runs are not skipped.
            try
            {
                var torlesztesek = tartozas.GettorlesztesRows();
                var tetelek = tartozas.Gettartozas_tetelRows();
                // Periods end at the later of the latest payment date and idopont. With idopont
                // Jun 1, a latest payment on Aug 15 gives Aug 15, and one on Mar 3 gives Jun 1.
                var utolsoTorlesztes = idopont;

                if (torlesztesek.Length > 0)
                    utolsoTorlesztes = tartozas.GettorlesztesRows().Max(t => t.idopont.Date);

                if (utolsoTorlesztes.Date < idopont.Date)
                    utolsoTorlesztes = idopont.Date;

                // Rebuilds every item's periods from scratch, starting the day after esedekes, so
                // the repaid totals of earlier runs are discarded.
                foreach (var tetel in tetelek)
                {
                    this.FuttatTetel(tetel, tartozas.esedekes.AddDays(1), utolsoTorlesztes);
                }

                // Payments run in row order, each splitting at its date. The excluded payment
                // still splits its period, but with zero amounts, so the boundaries stay the same
                // while it adds nothing.
                foreach (var torlesztes in torlesztesek)
                {
                    if (torlesztes == exclude)
                        this.Torleszt(torlesztes, torlesztes.idopont.Date, 0, 0, 0);
                    else
                        this.Torleszt(torlesztes);
                }

                // These writes change the debt row and can raise its row-changed event; the
                // running flag keeps that from starting a nested run.
                tartozas.ossz_koveteles_most = tartozas.OsszesKoveteles;
                tartozas.ossz_torlesztes_most = tartozas.OsszesTorlesztes;
            }
            finally
            {
                this.running = false;
            }
        }

        /// <summary>
        /// Variant for a given window. It ignores teljesitett, ends the periods at ig, splits every
        /// item at tol, and leaves the stored totals untouched.
        /// </summary>
        public void Futtat(ralvirelDataSet.tartozasRow tartozas, DateTime tol, DateTime ig)
        {
            if (tartozas == null)
                return;
            if (tartozas.RowState == System.Data.DataRowState.Detached)
                return;
            if (tartozas.IsdevizanemNull())
                return;

            if (this.running)
                return;

            this.running = true;

            try
            {
                var torlesztesek = tartozas.GettorlesztesRows();
                var tetelek = tartozas.Gettartozas_tetelRows();

                foreach (var tetel in tetelek)
                {
                    this.FuttatTetel(tetel, tartozas.esedekes.AddDays(1), ig);
                    // Makes a period boundary start exactly on tol.
                    this.TetelIdopontMetszet(tetel, tol);
                }

                foreach (var torlesztes in torlesztesek)
                {
                    this.Torleszt(torlesztes);
                }
            }
            finally
            {
                this.running = false;
            }
        }

        /// <summary>
        /// Recalculates the payment's debt with that payment contributing zero amounts.
        /// </summary>
        public void FuttatTorlesztes(ralvirelDataSet.torlesztesRow torlesztes)
        {
            ralvirelDataSet.tartozasRow tartozas = torlesztes.tartozasRow;
            this.Futtat(tartozas, false, torlesztes);
        }

        private void FuttatTetel(ralvirelDataSet.tartozas_tetelRow tetel, DateTime tol, DateTime ig)
        {
            // The set orders the periods with CompareTo; the loop then links each one to the
            // period just before it in that order.
            tetel.Idoszakok = new SortedSet<RalvirelIdoszak>(this.JegybankiAlapkamatok(tetel, tol, ig));
            for (int i = 1; i < tetel.Idoszakok.Count; i++)
            {
                RalvirelIdoszak i0 = tetel.Idoszakok.ElementAt(i - 1);
                RalvirelIdoszak i1 = tetel.Idoszakok.ElementAt(i);
                i1.Elozo = i0;
            }
        }

        private void TetelIdopontMetszet(ralvirelDataSet.tartozas_tetelRow tetel, DateTime ekkor)
        {
            // SingleOrDefault throws if periods overlap on ekkor, for example when jbak rows
            // overlap.
            var idoszak = tetel.Idoszakok.Where(n => n.Tol.Date <= ekkor.Date && n.Ig.Date >= ekkor.Date).SingleOrDefault();

            if (idoszak == null)
                return;

            // A period already starting on ekkor needs no split.
            if (idoszak.Tol.Date == ekkor.Date)
                return;

            // The period is removed before it is split, because the halves replace it in the set.
            tetel.Idoszakok.Remove(idoszak);
            var inters = idoszak.SzetvagEx(ekkor.Date);
            // The period that followed the split one opens from the new second half.
            var kovetkezo = tetel.Idoszakok.FirstOrDefault(n => n.Elozo == idoszak);
            if (kovetkezo != null) kovetkezo.Elozo = inters[1];
            tetel.Idoszakok.UnionWith(inters);
        }

        private void Torleszt(ralvirelDataSet.torlesztesRow torlesztes)
        {
            Torleszt(torlesztes, torlesztes.idopont.Date, torlesztes.vkoltseg, torlesztes.ralvirel, torlesztes.toke);
        }

        /// <summary>
        /// Applies one payment across the debt's items. The ralvirel and toke arguments are passed
        /// by ref into each period, so whatever one item leaves unconsumed flows to the next item.
        /// The behajtas argument is not used in the body.
        /// </summary>
        private void Torleszt(ralvirelDataSet.torlesztesRow torlesztes, DateTime ekkor, double behajtas, double ralvirel, double toke)
        {
            ralvirelDataSet.tartozasRow tartozas = torlesztes.tartozasRow;
            foreach (var tetel in tartozas.Gettartozas_tetelRows())
            {
                for (int i = 0; i < tetel.Idoszakok.Count; i++)
                {
                    var idoszak = tetel.Idoszakok.ElementAt(i);
                    // A date inside [Tol, Ig) splits the period at that date and pays against the
                    // first half.
                    if (ekkor.Date >= idoszak.Tol.Date)
                    {
                        if (ekkor.Date < idoszak.Ig.Date)
                        {
                            tetel.Idoszakok.Remove(idoszak);
                            var inters = idoszak.Szetvag(ekkor.Date);
                            inters[0].Torleszt(ref ralvirel, ref toke);
                            // After the removal, index i holds the period that followed the split
                            // one, which now opens from the second half.
                            var kovetkezo = tetel.Idoszakok.ElementAtOrDefault(i);
                            if (kovetkezo != null) kovetkezo.Elozo = inters[1];
                            tetel.Idoszakok.UnionWith(inters);
                            break;
                        }
                    }
                    // A date equal to Ig pays against the whole period without splitting. A date
                    // before the first period matches nothing, and the amounts pass to the next
                    // item.
                    if (ekkor.Date == idoszak.Ig.Date)
                    {
                        idoszak.Torleszt(ref ralvirel, ref toke);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// One period per matching jbak row that overlaps [tol, ig], clamped to that range. For
        /// example, a row Jan 1–Jun 30 with tol Jan 10 gives Jan 10–Jun 30. Elozo is left unset
        /// here.
        /// </summary>
        public IEnumerable<RalvirelIdoszak> JegybankiAlapkamatok(ralvirelDataSet.tartozas_tetelRow tartozasTetel, DateTime tol, DateTime ig)
        {
            var tartozas = tartozasTetel.tartozasRow;
            var ez_ceg = this.ezCeg(tartozas);

            var jbak = from j in this.dataset.jbak
                       where j.ervenyes_ig.Date >= tol.Date &&
                           j.ervenyes_tol.Date <= ig.Date &&
                           j.devizanem == tartozas.devizanem
                       orderby j.ervenyes_tol.Date
                       select
                        new RalvirelIdoszak(tartozasTetel)
                        {
                            Tol = j.ervenyes_tol.Date < tol.Date ? tol.Date : j.ervenyes_tol.Date,
                            Ig = j.ervenyes_ig.Date > ig.Date ? ig.Date : j.ervenyes_ig.Date,
                            Mertek = j.ralvirel_mertek,
                            EzCeg = ez_ceg
                        };

            var retval = jbak.ToArray();
            // Overwritten on each call, so after a run it reflects the last item processed.
            this.NincsJBAK = (retval.Length == 0);
            return retval;
        }

        /// <summary>
        /// A debt with no partner row counts as EzCeg; otherwise the partner's tipus, compared
        /// case-insensitively, must be "C".
        /// </summary>
        private bool ezCeg(ralvirelDataSet.tartozasRow tartozas)
        {
            var partner = tartozas.partnerRow;
            if (partner == null) return true;
            return partner.tipus.ToUpper() == "C";
        }
    }
}
