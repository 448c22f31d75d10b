using System.Collections.Generic;
using FendeTix;

namespace Ixlavio.Bole.Nachweis
{
    public class U_kr
    {
        public class SPU : PunktD
        {
            public enum SPU_typ { KP, SPA, SPE, TP_A, TP_E, OP }
            public enum L_typ { Linie, Bogen }
            public SPU_typ typ;
            public L_typ li_typ;
            public PunktD Bog_Mitt_Pkt;
            public SPU(double x, double y) : base(x, y) { }
        }

        public abstract class Elem_ukr
        {
            public PunktD AnfPkt, EndPkt;
            public bool typ_durchst = true, typ_Rand, typ_offn;
        }

        public class Linie_ukr : Elem_ukr
        {
            public Linie_ukr(PunktD anf, PunktD end) { AnfPkt = anf; EndPkt = end; }
        }

        public class Bogen_ukr : Elem_ukr
        {
            public PunktD MtlPkt;
            public Bogen_ukr(PunktD anf, PunktD end, PunktD mtl) { AnfPkt = anf; EndPkt = end; MtlPkt = mtl; }
        }

        public double Abst, Laenge_netto, Laenge_netto_mitOffn, Laenge_Uo_netto, Flaeche_U, Flaeche_Uo;
        public IList<Elem_ukr> EL_List_U = new List<Elem_ukr>();
        public List<SPU> SP_List, SPUo_List = new List<SPU>(), SPRa_List = new List<SPU>(), SPUo_List_o_OffnSP = new List<SPU>();
        public PunktD RandSchnPkt;

        public U_kr(Posit pos, double abst)
        {
            Abst = abst;
            SP_List = SPUo_List;
        }
    }
}
