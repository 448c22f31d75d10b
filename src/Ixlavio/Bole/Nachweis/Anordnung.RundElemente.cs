/*
 * Models the pieces of the path that strips are laid along: a base element spanning two contour
 * points, a straight piece with a unit direction, and an arc piece with a centre and start and end
 * angles. Each constructor puts a virtual strip at both end points. The layout code measures
 * spacing from and to these virtual strips when it places real strips on the piece.
 */
using System.Collections.Generic;
using FendeTix;

namespace Ixlavio.Bole.Nachweis
{
    public partial class Anordnung
    {
        public class An_Rund_El
        {
            public Anordnung An;

            public List<Leiste> elLeisten = new List<Leiste>();

            public U_kr.SPU PktAnf;

            public U_kr.SPU PktEnd;

            public double Laenge;

            /// <summary>
            /// Largest C-point spacing found on this element in the latest layout pass;
            /// setBogenLeisten compares it with the limit to decide whether to start from a finer
            /// angle grid.
            /// </summary>
            public double CAbst;

            public Leiste virtLeistAnf;

            public Leiste virtLeistEnd;

            /// <summary>
            /// Strip count chosen for a line in an earlier pass; setLinienLeisten never places
            /// fewer, so a line's count only grows over repeated passes.
            /// </summary>
            public int nLeisten = 0;

            public An_Rund_El(Anordnung An, U_kr.SPU PktAnf, U_kr.SPU PktEnd)
            {
                this.PktAnf = PktAnf;
                this.PktEnd = PktEnd;
                this.An = An;
            }
        }

        public class Linie : An_Rund_El
        {
            public Leiste BogAnfLeiste;

            public Leiste BogEndLeiste;

            public Vektor RiVe_L1;

            public Linie(Anordnung An, U_kr.SPU PktAnf, U_kr.SPU PktEnd)
                : base(An, PktAnf, PktEnd)
            {
                base.Laenge = FendeTix.HL_GeomPV.Pkt_Abst(PktAnf, PktEnd);
                RiVe_L1 = new Vektor(PktAnf, PktEnd);
                // Scaled to length 1, so multiplying it by a distance gives an offset of exactly
                // that distance along the line.
                RiVe_L1 = FendeTix.HL_GeomPV.Vekt_Multip(RiVe_L1, 1.0 / RiVe_L1.Laenge());
                virtLeistAnf = new Leiste(this, PktAnf);
                virtLeistEnd = new Leiste(this, PktEnd);
            }
        }

        public class Bogen : An_Rund_El
        {
            public PunktD BogMtlPkt;

            public double Lei_wi_An;

            public double Lei_wi_En;

            /// <summary>
            /// Index into the angle grids of erl_wi; setBogenLeisten raises it until the spacing
            /// limits hold and stores the grid it accepted.
            /// </summary>
            public int erl_wi_gr;

            public Bogen(Anordnung An, U_kr.SPU PktAnf, U_kr.SPU PktEnd, PunktD BogMtlPkt)
                : base(An, PktAnf, PktEnd)
            {
                this.BogMtlPkt = BogMtlPkt;
                base.Laenge = FendeTix.HL_GeomPV.Bogen_Laenge(BogMtlPkt, PktAnf, PktEnd);
                Lei_wi_An = FendeTix.HL_GeomPV.Vekt_Winkel_x0(new Vektor(BogMtlPkt, PktAnf));
                Lei_wi_En = FendeTix.HL_GeomPV.Vekt_Winkel_x0(new Vektor(BogMtlPkt, PktEnd));
                // If the arc has a length but its end angle rounds to 0, the end becomes 2π so
                // that it compares as greater than the start angle when strip angles are tested
                // against the range.
                if (System.Math.Round(base.Laenge, Rnd) > 0.0 && System.Math.Round(Lei_wi_En, Rnd) == 0.0)
                {
                    Lei_wi_En = System.Math.PI * 2.0;
                }
                virtLeistAnf = new Leiste(this, PktAnf);
                virtLeistEnd = new Leiste(this, PktEnd);
                erl_wi_gr = 0;
            }
        }
    }
}
