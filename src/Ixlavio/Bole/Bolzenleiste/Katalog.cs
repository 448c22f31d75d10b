using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixlavio.Bole.Bolzenleiste
{
    /// <summary>
    /// The position values a BOLE rail reads: slab height, covers and effective depth [mm].
    /// </summary>
    public interface IPositionsParameter
    {
        double h { get; set; }
        double dm { get; set; }
        double c_o { get; }
        double c_u { get; }
    }

    /// <summary>
    /// Position values for a rail without a Posit (rail read from its designation).
    /// </summary>
    public class PositionsParameter : IPositionsParameter
    {
        public tBoleTypen Typ;
        public double h { get; set; }
        public double dm { get; set; }
        public double c_o { get; private set; }
        public double c_u { get; private set; }

        public PositionsParameter(tBoleTypen typ, double h, double c_o, double c_u, double dm)
        {
            Typ = typ;
            this.h = h;
            this.c_o = c_o;
            this.c_u = c_u;
            this.dm = dm;
        }
    }

    /// <summary>
    /// One row of the stud catalogue: stud height, catalogue spacing of raster A (standard and F
    /// rails, 0 = not offered) and the delivery class of each diameter.
    /// </summary>
    public class BoleStandards
    {
        public int Anker_h, AnkerAbst_A_Standard, AnkerAbst_A_BOLE_F;
        public Liefertyp d10, d12, d14, d16, d20, d25;
    }

    /// <summary>
    /// A stud diameter with its delivery class for one catalogue row.
    /// </summary>
    public class Bolzen
    {
        public int Durchmesser;
        public Liefertyp Liefertyp;

        public static Bolzen[] GibBolzenLiefertypen(BoleStandards s)
        {
            if (s == null) return new Bolzen[0];
            int[] d = { 10, 12, 14, 16, 20, 25 };
            Liefertyp[] l = { s.d10, s.d12, s.d14, s.d16, s.d20, s.d25 };
            return d.Select((x, i) => new Bolzen { Durchmesser = x, Liefertyp = l[i] }).ToArray();
        }
    }

    /// <summary>
    /// Reads the stud catalogue from the resource BoleStandards (UTF-8 text, ';'-separated, header
    /// line; columns Anker_h;AnkerAbst_A_Standard;AnkerAbst_A_BOLE_F;d10;d12;d14;d16;d20;d25, the
    /// diameters as S = Standard, L = LangeLieferzeit, N = NichtLieferbar), sorted by height.
    /// </summary>
    public static class Reader
    {
        public static BoleStandards[] LesenBoleStandards()
        {
            var liste = new List<BoleStandards>();
            string[] zeilen = Encoding.UTF8.GetString(Properties.Resources.BoleStandards).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string zeile in zeilen.Skip(1))
            {
                string[] f = zeile.Split(';');
                Func<int, Liefertyp> lt = i => (Liefertyp)"SLN".IndexOf(f[i].Trim());
                liste.Add(new BoleStandards {
                    Anker_h = int.Parse(f[0]), AnkerAbst_A_Standard = int.Parse(f[1]), AnkerAbst_A_BOLE_F = int.Parse(f[2]),
                    d10 = lt(3), d12 = lt(4), d14 = lt(5), d16 = lt(6), d20 = lt(7), d25 = lt(8) });
            }
            return liste.OrderBy(s => s.Anker_h).ToArray();
        }
    }
}
