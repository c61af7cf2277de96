using System;
using System.Collections.Generic;
using System.Linq;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class ralvirelDataSet
    {
        public partial class tartozas_tetelRow
        {
            private SortedSet<RalvirelIdoszak> idoszakok = new SortedSet<RalvirelIdoszak>();

            /// <summary>
            /// A tétel kamatperiódusai, ahogy a RalvirelSzamitas legutóbb kiszámolta.
            /// </summary>
            public SortedSet<RalvirelIdoszak> Idoszakok
            {
                get { return idoszakok; }
                set { idoszakok = value; }
            }
        }

        public partial class tartozasRow
        {
            /// <summary>
            /// A most fennálló követelés: tételenként az utolsó periódus záró tartozása (periódus
            /// nélkül a tétel értéke), plusz a még meg nem fizetett behajtási költségátalány.
            /// </summary>
            public double OsszesKoveteles
            {
                get
                {
                    double osszes = 0;
                    foreach (var tetel in Gettartozas_tetelRows())
                    {
                        if (tetel.Idoszakok.Count > 0)
                            osszes += tetel.Idoszakok.Max.ZaroTartozas;
                        else if (!tetel.IsertekNull())
                            osszes += tetel.ertek;
                    }
                    return osszes + vkoltseg - GettorlesztesRows().Sum(t => t.vkoltseg);
                }
            }

            /// <summary>
            /// A törlesztések összesen: tőke, ralvirel és behajtási költségátalány.
            /// </summary>
            public double OsszesTorlesztes
            {
                get { return GettorlesztesRows().Sum(t => t.toke + t.ralvirel + t.vkoltseg); }
            }
        }

        public partial class torlesztesRow
        {
            /// <summary>
            /// Tételenként annak a periódusnak a záró értéke, amely a törlesztés napján ér véget
            /// (a FuttatTorlesztes ott vágja a periódusokat). Az első periódus előtt nincs
            /// ralvirel, a tőke a tétel értéke.
            /// </summary>
            private double Elotte(Func<RalvirelIdoszak, double> zaro, Func<ralvirelDataSet.tartozas_tetelRow, double> nyito)
            {
                double osszes = 0;
                foreach (var tetel in tartozasRow.Gettartozas_tetelRows())
                {
                    var idoszak = tetel.Idoszakok.LastOrDefault(i => i.Ig.Date <= idopont.Date);
                    osszes += idoszak == null ? nyito(tetel) : zaro(idoszak);
                }
                return osszes;
            }

            public double RalvirelElotte
            {
                get { return Elotte(i => i.ZaroRalvirel, t => 0); }
            }

            public double TokeElotte
            {
                get { return Elotte(i => i.ZaroToke, t => t.IsertekNull() ? 0 : t.ertek); }
            }

            /// <summary>
            /// A tartozás behajtási költségátalánya, csökkentve az e törlesztés előtti törlesztések
            /// költségátalányával.
            /// </summary>
            public double BehajtasElotte
            {
                get
                {
                    var elozoek = tartozasRow.GettorlesztesRows().Where(t => t.idopont.Date < idopont.Date);
                    return tartozasRow.vkoltseg - elozoek.Sum(t => t.vkoltseg);
                }
            }
        }
    }
}
