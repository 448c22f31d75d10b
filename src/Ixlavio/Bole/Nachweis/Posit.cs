/*
 * Holds the inputs for one column position in a slab: outline, slab thickness, covers, materials,
 * loads, openings and stud-diameter limits. It also derives the values that the norm-specific
 * check object DN and the rail arrangement read. The constructor builds two BOLE objects, loads
 * the material tables, gets DN from ParameterFabrik and then calls Werte_Aktualisieren. That
 * method recomputes, in a fixed order, the edge situation, the outline points and perimeter, the
 * norm limits, the active material entries, the active openings and the diameter bounds.
 * BerechneNachweis refreshes these values, checks the reinforcement ratios and then runs
 * DN.BerNachw or marks the result as too high. The nested Verbundnachweis takes a Posit and its
 * arrangement An and compares, per stud row and beyond, the shear flow against the resistance to
 * derive the required lattice girder spacing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using FendeTix;

using Ixlavio.Bole.Bolzenleiste;

using static FendeTix.HL_Math;
using static FendeTix.HL_GeomPV;

using static System.Math;

namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// ICloneable is met by a shallow MemberwiseClone, whereas Kopie builds a new instance, copies
    /// settings through the property setters and recomputes.
    /// </summary>
    public class Posit:ICloneable,IPositionsParameter
    {
        const double PI = Math.PI;










        private string _Name = "P1";




        /// <summary>
        /// The material arrays are filled by BetonStahlArray_laden, but Betone, Stahle, AktBeton
        /// and AktStahl read DN.Betone and DN.Stahle, not these fields.
        /// </summary>
        public Beton[] betoneDIN;
        public Beton[] betoneEC2;
        public Beton[] betonePN;


        public Stahl[] stahleDIN;
        public Stahl[] stahleEC2;
        public Stahl[] stahlePN;

        /// <summary>
        /// A new instance replaces this on every setSt_Koord call. Its SchubX and SchubY flags are
        /// set only when the rectangular, oval or wall-end outline gains extra SPA/SPE points.
        /// </summary>
        public RandSchubProblem randSchubProblem;

        /// <summary>
        /// The Norm setter reacts only to a changed value, so assigning this default on a fresh
        /// instance leaves the DN built by the constructor in place.
        /// </summary>
        tNorm norm = tNorm.DIN_EN_2011;
        double _V_Ed = 1000;
        double _V_Ed_dyn = 0;
        double _BodPress = 0;
        double _fund_x = 2000;
        double _fund_y = 1500;
        double _h = 320;
        double _dm = 280;
        double _c_o = 20;
        double _c_u = 20;
        double _ro_x = 1;
        double _ro_y = 1;
        double _beta_man = 1.1;
        tMet_Beta _met_beta = tMet_Beta.manuel;
        double _fck_man = 20, _f_yk_man = 500;
        double _st_x = 500, _st_y = 300, _st_a1 = 500, _st_b1 = 300;
        double _st_Width;
        double _st_Height;
        double _StutzUmfang = 0;
        double _StutzFlache = 0;

        /// <summary>
        /// A negative distance means no edge on that side; setst_sit tests only the sign, so -1 and
        /// any other negative value behave alike.
        /// </summary>
        double _ra1_StAb = -1;
        double _ra2_StAb = -1;
        /// <summary>
        /// Edge angles are in degrees and are sorted into 90-degree sectors by _SetRander and
        /// _berRaMittAbst.
        /// </summary>
        double _ra1_wi = 0;
        double _ra2_wi = 0;
        tSt_Form _st_form = tSt_Form.Rechteck;

        double _M_Ed_Knoten_X = 0;
        double _M_Ed_Knoten_Y = 0;
        double _sigma_cd = 0;

        /// <summary>
        /// Outline points of the column in local coordinates around the origin, rebuilt by
        /// setSt_Koord and reordered by their Winkel value.
        /// </summary>
        public Pkt_St[] St_Pkt;

        int _minAnzLeist = 0;

        double _M_GT_Abst = 500;
        double _S_GT_Abst = 500;
        /// <summary>
        /// Declared as the base type so that ZGTisMGT can swap between tS_GT and tM_GT at run time.
        /// </summary>
        public Verbundnachweis.tGittTr Z_GT = new Verbundnachweis.tS_GT();
        public Verbundnachweis.tM_GT M_GT = new Verbundnachweis.tM_GT();

        tVBN_Option _VBNOpt = tVBN_Option.BOLE_einsetz;
        Verbundnachweis.tFuge _Fuge = Verbundnachweis.tFuge.rau;
        double _Last = 0;
        bool gitttrVert = false;

        tPlatte _PlattenArt = tPlatte.Decke;
        bool _XL_Lei = false;
        bool _mitVBN = true;

        bool kappa_a_man = true;

        /// <summary>
        /// Struct of four side flags; setst_sit clears all four before setting any, so stale flags
        /// from an earlier edge layout never survive.
        /// </summary>
        tRand _rand;

        public List<Oeffnung> Oeffn = new List<Oeffnung>();

        /// <summary>
        /// Backing lists for LeistenLang/LeistenKurz/LeistenAlle; whenever An is set, the property
        /// getters replace them with An's list objects.
        /// </summary>
        List<Leiste> _LeistenLang = new List<Leiste>();
        List<Leiste> _LeistenKurz = new List<Leiste>();
        List<Leiste> _LeistenAlle = new List<Leiste>();

        int _minBolzDurchm = 0;
        int _maxBolzDurchm = 0;

        /// <summary>
        /// Candidate stud diameters, kept ascending: Set_Bds, Maxds, Minds and the *_man properties
        /// treat First as the minimum and Last as the maximum.
        /// </summary>
        public List<int> B_ds= new List<int> { 10, 12, 14, 16, 20, 25 };



        DataSet betonDataSet, stahlDataSet;

        /// <summary>
        /// The index comes from setAktBetonuStahl and is applied to whichever table DN supplies at
        /// the time of the call.
        /// </summary>
        public Beton AktBeton { get { return Betone[_aktBetonNr]; } }
        public Stahl AktStahl { get { return Stahle[_aktStahlNr]; } }
        /// <summary>
        /// A single fixed stud steel, set at the end of BetonStahlArray_laden and read by
        /// Verbundnachweis.Start independently of the selected slab steel.
        /// </summary>
        Stahl bolzStahl;

        int _aktBetonNr = 0;
        int _aktStahlNr = 0;

        tSt_Sit _st_sit;

        /// <summary>
        /// These values are derived by setNorm_Werte from dm and Norm, and are exposed only through
        /// read-only properties.
        /// </summary>
        double _Abst_Bolz_Ua;
        double _minAs_erffproReihe;
        double _min_Lei_Laenge = 0;

        tLoesng _loesung = tLoesng.D_masg;

        double _maxOffnAbst;
        double _maxLeiLaenge;
        double _minAbstLeistOffn;

        /// <summary>
        /// A second rail object, built with the true flag and raster type A; Bole_PropertyChanged
        /// keeps its LeistenTyp and CV in step with Bole.
        /// </summary>
        public Bolzenleiste.BOLE BoleKurz;
        /// <summary>
        /// Rebuilt by Werte_Aktualisieren with the current _maxOffnAbst, after the outline and norm
        /// values are known.
        /// </summary>
        public U_kr U_offn;



        /// <summary>
        /// Static events are shared by all Posit instances; bdsred and bdserh fire from
        /// setMaxMinBolzDurchm when the diameter list had to be widened.
        /// </summary>
        public static event AutomVeraenderung bdsred;
        public static event AutomVeraenderung bdserh;
        public static event AutomVeraenderung typAendern;

        private Anordnung an;

        /// <summary>
        /// Werte_Aktualisieren resets this to null, so a result from an earlier run never outlives
        /// changed inputs.
        /// </summary>
        public Verbundnachweis VBN;

        /// <summary>
        /// The order matters. Bole must exist before the handler is attached, and the tables are
        /// loaded before ParameterFabrik receives this instance. Werte_Aktualisieren comes last
        /// because it reads DN.MaxStUmfFaktor and Bole.
        /// </summary>
        public Posit()
        {
            BetRedCalc = true;
            Bole = new BOLE(this);
            BoleKurz = new BOLE(this, true) { RasterTyp = RasterTypen.A };
            Bole.PropertyChanged += Bole_PropertyChanged;
            BetonStahlArray_laden();

            DN = ParameterFabrik.GetNachweis(this);
            Werte_Aktualisieren();
        }

        /// <summary>
        /// Copies LeistenTyp and CV on every property change raised by Bole, whatever property was
        /// named, so the short rail always matches the main rail type.
        /// </summary>
        private void Bole_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender != null && sender.Equals(Bole))
            {
                BoleKurz.LeistenTyp = Bole.LeistenTyp;
                BoleKurz.CV = Bole.CV;
            }
        }




        /// <summary>
        /// Norm and met_Beta go through their setters (rebuilding DN, clearing BetRedCalc on
        /// change), while _h and _dm are written directly, so the h/dm coupling and minimums of the
        /// setters do not apply here.
        /// </summary>
        void DefaultWerte()
        {
            Norm = tNorm.DIN_EN_2013;
            _fck_man = 20;
            _h = 200;
            _dm = 170;
            _f_yk_man = 500;
            _st_x = 300;
            _beta_man = 1.5;
            met_Beta = tMet_Beta.faktoren;
            _st_form = tSt_Form.Rechteck;
            Ra1_StAb = -1;
            Ra2_StAb = -1;
            _minBolzDurchm = 10;
            _maxBolzDurchm = 25;

        }
        /// <summary>
        /// Sets exactly one flag for angles in (-45, 315]: (-45,45] is U, (45,135] is R, (135,225]
        /// is O, (225,315] is L; e.g. 100 sets R. Angles outside that range set nothing, and no
        /// flag is ever cleared here.
        /// </summary>
        void _SetRander(double Wi)
        {
            if (Wi > -45 && Wi <= 45) _rand.U = true;
            if (Wi > 45 && Wi <= 135) _rand.R = true;
            if (Wi > 135 && Wi <= 225) _rand.O = true;
            if (Wi > 225 && Wi <= 315) _rand.L = true;
        }
        /// <summary>
        /// Derives the position class from the two edge distances: none non-negative gives In, at
        /// least one gives Ra with the Ra1_Wi sector flagged, both give Eck with the Ra2_Wi sector
        /// flagged too.
        /// </summary>
        void setst_sit()
        {
            _rand.U = false;
            _rand.R = false;
            _rand.O = false;
            _rand.L = false;

            // Any non-negative distance counts as an edge, including zero.
            if (Ra1_StAb < 0 && Ra2_StAb < 0)
            {
                _st_sit = tSt_Sit.In;
            }
            else
            {
                _st_sit = tSt_Sit.Ra;
                // Even when only Ra2_StAb is non-negative, the Ra branch flags the sector of
                // Ra1_Wi.
                _SetRander(Ra1_Wi);
            }
            if (Ra1_StAb >= 0 && Ra2_StAb >= 0)
            {
                _st_sit = tSt_Sit.Eck;
                _SetRander(Ra2_Wi);
            }
            // Wall forms override the class derived from the distances but keep whatever side
            // flags were set above.
            if (_st_form == tSt_Form.WandEnd) _st_sit = tSt_Sit.Ra;
            if (_st_form == tSt_Form.WandEck) _st_sit = tSt_Sit.Eck;
        }
        /// <summary>
        /// Builds a parallel array of angles and hands both to HL_Math.sort. arr_sortiert is the
        /// same array object as stpkte (array covariance), not a copy; storing anything but a
        /// Pkt_St into it would throw ArrayTypeMismatchException.
        /// </summary>
        public void _SortSt_Pkt(ref Pkt_St[] stpkte)
        {
            double[] winkel = new double[stpkte.Length];
            for (int i = 0; i < stpkte.Length; i++)
            {
                winkel[i] = stpkte[i].Winkel;
            }
            object[] arr_sortiert = stpkte;
            FendeTix.HL_Math.sort(ref arr_sortiert, ref winkel);
        }
        /// <summary>
        /// For each outline form, builds St_Pkt from corner points (KP), centre points with a
        /// radius (ZP) and start/end points (SPA/SPE). It also sets the effective side lengths
        /// _st_a1/_st_b1, the perimeter and area used by the check, and width/height. Every limit
        /// scales with maxStUmfFaktor * _dm.
        /// </summary>
        void setSt_Koord(double maxStUmfFaktor)
        {
            // A fresh problem object is created first so that SchubX/SchubY start false for the
            // form chosen below.
            randSchubProblem = new RandSchubProblem(this);

            switch (St_form)
            {
                case tSt_Form.Rechteck:
                    {









                        // The four corners come first; the rectangle is centred on the origin with
                        // x along _st_x.
                        St_Pkt = new Pkt_St[4];
                        St_Pkt[0] = new Pkt_St(_st_x / 2, _st_y / 2, Pkt_St.PSt_Typ.KP);
                        St_Pkt[1] = new Pkt_St(-_st_x / 2, _st_y / 2, Pkt_St.PSt_Typ.KP);
                        St_Pkt[2] = new Pkt_St(-_st_x / 2, -_st_y / 2, Pkt_St.PSt_Typ.KP);
                        St_Pkt[3] = new Pkt_St(_st_x / 2, -_st_y / 2, Pkt_St.PSt_Typ.KP);

                        double dx = 0;
                        double dy = 0;
                        _st_a1 = _st_x;
                        _st_b1 = _st_y;

                        // Example with factor 12, dm 200 and a 1200 x 300 column: minS1 = min(300,
                        // 600) = 300, st_a1 = min(1200, 600, 1200 - 300) = 600, so dx = 300 and dy
                        // = 150.
                        double SeiteMax = max(_st_x, _st_y);
                        double SeiteMin = min(_st_x, _st_y);

                        // The short side counts at most factor/4 * dm, and the long side at most
                        // twice the short side and the rest of a factor/2 * dm budget.
                        double minS1 = min(SeiteMin, maxStUmfFaktor / 4 * _dm);
                        double st_a1 = min(SeiteMax, 2 * SeiteMin, maxStUmfFaktor / 2 * _dm - minS1);
                        if (_st_x >= _st_y)
                        {
                            dx = st_a1 / 2;
                            dy = minS1 / 2;
                        }
                        else
                        {
                            dx = minS1 / 2;
                            dy = st_a1 / 2;
                        }
                        // Continuing the example, 1200 - 2 * 300 = 600 > 0, so four SPA/SPE points
                        // at x = +-300 cut the long sides and _st_a1 becomes 600. Round guards
                        // against tiny floating-point remainders when the side is not reduced.
                        if (Round(_st_x - 2 * dx) > 0)
                        {
                            int ilänge = St_Pkt.Length;
                            Array.Resize<Pkt_St>(ref St_Pkt, ilänge + 4);
                            St_Pkt[ilänge] = new Pkt_St(_st_x / 2 - dx, _st_y / 2, Pkt_St.PSt_Typ.SPA);
                            St_Pkt[ilänge + 1] = new Pkt_St(-_st_x / 2 + dx, _st_y / 2, Pkt_St.PSt_Typ.SPE);
                            St_Pkt[ilänge + 2] = new Pkt_St(-_st_x / 2 + dx, -_st_y / 2, Pkt_St.PSt_Typ.SPA);
                            St_Pkt[ilänge + 3] = new Pkt_St(_st_x / 2 - dx, -_st_y / 2, Pkt_St.PSt_Typ.SPE);
                            _st_a1 = 2 * dx;



                            randSchubProblem.SchubX = true;
                        }

                        // Continuing the example, 300 - 2 * 150 = 0, so no points are added on the
                        // y sides and _st_b1 stays 300.
                        if (Round(_st_y - 2 * dy) > 0)
                        {
                            int ilänge = St_Pkt.Length;
                            Array.Resize<Pkt_St>(ref St_Pkt, ilänge + 4);
                            St_Pkt[ilänge] = new Pkt_St(_st_x / 2, _st_y / 2 - dy, Pkt_St.PSt_Typ.SPE);
                            St_Pkt[ilänge + 1] = new Pkt_St(-_st_x / 2, _st_y / 2 - dy, Pkt_St.PSt_Typ.SPA);
                            St_Pkt[ilänge + 2] = new Pkt_St(-_st_x / 2, -_st_y / 2 + dy, Pkt_St.PSt_Typ.SPE);
                            St_Pkt[ilänge + 3] = new Pkt_St(_st_x / 2, -_st_y / 2 + dy, Pkt_St.PSt_Typ.SPA);
                            _st_b1 = 2 * dy;


                            randSchubProblem.SchubY = true;
                        }


                    }
                    // Perimeter and area use the reduced lengths, while width and height keep the
                    // full column size; the example gives 1800 and 180000.
                    _StutzUmfang = 2 * _st_a1 + 2 * _st_b1;
                    _StutzFlache = _st_a1 * _st_b1;

                    _st_Width = _st_x;
                    _st_Height = _st_y;
                    _SortSt_Pkt(ref St_Pkt);
                    break;
                // A circle is represented by two KP points on the x-axis and two ZP points at the
                // centre carrying the radius.
                case tSt_Form.Rund:
                    _StutzUmfang = PI * _st_x;
                    // The area is taken from the diameter before any cap below is applied.
                    _StutzFlache = PI * _st_x * _st_x * 0.25;
                    // Outside EC2_UNIVERSAL the perimeter is capped at factor * dm and the
                    // diameter written back shrinks to match, so St_a reads the reduced value
                    // afterwards. Example: factor 12, dm 200, d 800 gives 2513 > 2400, so d
                    // becomes Floor(2400 / PI - 1) = 762.
                    if (!(DN is Nachweis_EC2_UNIVERSAL)) if (_StutzUmfang > maxStUmfFaktor * _dm)
                        {
                            _StutzUmfang = maxStUmfFaktor * _dm;
                            _st_x = Floor(_StutzUmfang / PI - 1);
                        }
                    St_Pkt = new Pkt_St[4];
                    St_Pkt[0] = new Pkt_St(_st_x / 2, 0, Pkt_St.PSt_Typ.KP);
                    St_Pkt[1] = new Pkt_St(0, 0, Pkt_St.PSt_Typ.ZP);
                    St_Pkt[1].ZP_Radius = _st_x / 2;
                    St_Pkt[2] = new Pkt_St(-_st_x / 2, 0, Pkt_St.PSt_Typ.KP);
                    St_Pkt[3] = new Pkt_St(0, 0, Pkt_St.PSt_Typ.ZP);
                    St_Pkt[3].ZP_Radius = _st_x / 2;

                    _st_Width = _st_x;
                    _st_Height = _st_x;
                    _st_a1 = _st_x;
                    _st_b1 = _st_x;
                    break;
                case tSt_Form.Oval:
                    // The oval needs _st_x >= 20 and _st_y <= _st_x - 10, so it always has
                    // straight parts between the two semicircles.
                    if (_st_x < 20) _st_x = 20;
                    if (_st_y >= _st_x - 10)
                    {
                        _st_y = _st_x - 10;
                    }
                    // The perimeter is one full circle of diameter _st_y plus two straight sides;
                    // for 600 x 300 that is 942.5 + 600 = 1542.5.
                    _StutzUmfang = 2 * PI * _st_y * 0.5 + 2 * (_st_x - _st_y);
                    _StutzFlache = PI * _st_y * _st_y * 0.25 + _st_y * (_st_x - _st_y);
                    // If the semicircles alone exceed the cap, both dimensions are rebuilt from
                    // the cap, with _st_y again 10 less than _st_x.
                    if (PI * _st_y > maxStUmfFaktor * _dm)
                    {
                        _st_x = Floor((maxStUmfFaktor * _dm - 20) / PI - 1);
                        _st_y = _st_x - 10;
                    }

                    _st_a1 = _st_x;
                    _st_b1 = _st_y;
                    St_Pkt = new Pkt_St[6];
                    // Four KP points end the straight sides, and two ZP points mark the semicircle
                    // centres at +-(x/2 - y/2) with radius y/2.
                    St_Pkt[0] = new Pkt_St(_st_x / 2 - _st_y / 2, _st_y / 2, Pkt_St.PSt_Typ.KP);
                    St_Pkt[1] = new Pkt_St(-_st_x / 2 + _st_y / 2, _st_y / 2, Pkt_St.PSt_Typ.KP);
                    St_Pkt[2] = new Pkt_St(-_st_x / 2 + _st_y / 2, 0, Pkt_St.PSt_Typ.ZP);
                    St_Pkt[2].ZP_Radius = _st_y / 2;
                    St_Pkt[3] = new Pkt_St(-_st_x / 2 + _st_y / 2, -_st_y / 2, Pkt_St.PSt_Typ.KP);
                    St_Pkt[4] = new Pkt_St(_st_x / 2 - _st_y / 2, -_st_y / 2, Pkt_St.PSt_Typ.KP);
                    St_Pkt[5] = new Pkt_St(_st_x / 2 - _st_y / 2, 0, Pkt_St.PSt_Typ.ZP);
                    St_Pkt[5].ZP_Radius = _st_y / 2;
                    // Long straight parts are cut with SPA/SPE at +-mins. Example 1000 x 300,
                    // factor 12, dm 280: minS2 is negative and minS3 = 200, so mins = 200 and
                    // _st_a1 = 600.
                    if (_StutzUmfang > maxStUmfFaktor * _dm || _st_x > (2 * _st_y))
                    {
                        double minS2 = (_StutzUmfang - maxStUmfFaktor * _dm) / 4;
                        double minS3 = _st_x / 2 - _st_y;
                        double mins = max(minS2, minS3);
                        Array.Resize<Pkt_St>(ref St_Pkt, 10);
                        St_Pkt[6] = new Pkt_St(mins, _st_y / 2, Pkt_St.PSt_Typ.SPA);
                        St_Pkt[7] = new Pkt_St(-mins, _st_y / 2, Pkt_St.PSt_Typ.SPE);
                        St_Pkt[8] = new Pkt_St(-mins, -_st_y / 2, Pkt_St.PSt_Typ.SPA);
                        St_Pkt[9] = new Pkt_St(mins, -_st_y / 2, Pkt_St.PSt_Typ.SPE);
                        _st_a1 = _st_x - 2 * mins;


                        randSchubProblem.SchubX = true;
                    }
                    // Recomputed from the effective lengths; the example yields PI * 300 + 2 *
                    // (600 - 300) = 1542.5.
                    _StutzUmfang = 2 * PI * _st_b1 * 0.5 + 2 * (_st_a1 - _st_b1);
                    _StutzFlache = PI * _st_b1 * _st_b1 * 0.25 + _st_b1 * (_st_a1 - _st_b1);

                    _st_Width = _st_x;
                    _st_Height = _st_y;
                    _SortSt_Pkt(ref St_Pkt);
                    break;
                case tSt_Form.WandEnd:
                    // The wall end is a square of side _st_x; its lower corners sit one unit below
                    // -x/2 so that they sort apart from other points by angle.
                    St_Pkt = new Pkt_St[6];
                    St_Pkt[0] = new Pkt_St(_st_x / 2, -_st_x * 0.5 - 1, Pkt_St.PSt_Typ.KP);
                    St_Pkt[1] = new Pkt_St(_st_x / 2, _st_x * 0.5, Pkt_St.PSt_Typ.KP);
                    St_Pkt[2] = new Pkt_St(-_st_x / 2, _st_x * 0.5, Pkt_St.PSt_Typ.KP);
                    St_Pkt[3] = new Pkt_St(-_st_x / 2, -_st_x * 0.5 - 1, Pkt_St.PSt_Typ.KP);

                    // Example x 300, factor 12, dm 200: bst_a1 = min(300, 600) = 300 and bst_b1 =
                    // min(600, 1200 - 300) = 600, placing the side SP points at y = 150 - 300 =
                    // -150.
                    double bst_a1 = min(_st_x, maxStUmfFaktor / 4 * _dm);
                    double bst_b1 = min(2 * _st_x, maxStUmfFaktor / 2 * _dm - bst_a1);
                    St_Pkt[4] = new Pkt_St(_st_x / 2, _st_x * 0.5 - bst_b1 / 2, Pkt_St.PSt_Typ.SPE);
                    St_Pkt[5] = new Pkt_St(-_st_x / 2, _st_x * 0.5 - bst_b1 / 2, Pkt_St.PSt_Typ.SPA);
                    // The top edge is cut only when the wall is wider than the allowed counted
                    // width.
                    if (_st_x > bst_a1)
                    {
                        Array.Resize<Pkt_St>(ref St_Pkt, 8);
                        St_Pkt[6] = new Pkt_St(_st_x / 2 - bst_a1 / 2, _st_x * 0.5, Pkt_St.PSt_Typ.SPA);
                        St_Pkt[7] = new Pkt_St(-_st_x / 2 + bst_a1 / 2, _st_x * 0.5, Pkt_St.PSt_Typ.SPE);




                        randSchubProblem.SchubX = true;
                    }
                    _st_a1 = bst_a1;
                    _st_b1 = bst_b1;
                    // Perimeter and area do not use bst_b1: the example gives 300 + 600 = 900 and
                    // 300 * 300 = 90000.
                    _StutzUmfang = _st_x + 2 * maxStUmfFaktor / 8 * _dm;
                    _StutzFlache = _st_x * maxStUmfFaktor / 8 * _dm;

                    _st_Width = _st_x;
                    _st_Height = _st_x;
                    _SortSt_Pkt(ref St_Pkt);
                    break;
                case tSt_Form.WandEck:
                    // The wall corner depends on factor and dm alone, not on the column size: with
                    // factor 12 and dm 200 the points lie at 150 and 1200, a1 = b1 = 300, the
                    // perimeter is 600 and the area is 90000.
                    St_Pkt = new Pkt_St[5];
                    St_Pkt[0] = new Pkt_St(maxStUmfFaktor / 2 * _dm, maxStUmfFaktor / 16 * _dm, Pkt_St.PSt_Typ.KP);
                    St_Pkt[1] = new Pkt_St(maxStUmfFaktor / 16 * _dm, maxStUmfFaktor / 16 * _dm, Pkt_St.PSt_Typ.SPE);
                    St_Pkt[2] = new Pkt_St(-maxStUmfFaktor / 16 * _dm, maxStUmfFaktor / 16 * _dm, Pkt_St.PSt_Typ.KP);
                    St_Pkt[3] = new Pkt_St(-maxStUmfFaktor / 16 * _dm, -maxStUmfFaktor / 16 * _dm, Pkt_St.PSt_Typ.SPA);
                    St_Pkt[4] = new Pkt_St(-maxStUmfFaktor / 16 * _dm, -maxStUmfFaktor / 2 * _dm, Pkt_St.PSt_Typ.KP);
                    _st_a1 = maxStUmfFaktor / 8 * _dm;
                    _st_b1 = maxStUmfFaktor / 8 * _dm;
                    _StutzUmfang = maxStUmfFaktor / 4 * _dm;
                    _StutzFlache = Pow(maxStUmfFaktor / 8 * _dm, 2);

                    _st_Width = _st_a1;
                    _st_Height = _st_b1;
                    _SortSt_Pkt(ref St_Pkt);
                    break;
            }
        }
        /// <summary>
        /// The concrete tables are ordered by rising f_ck and the PN steel table by rising f_yk,
        /// which setAktBetonuStahl needs to pick the first entry at or above the requested
        /// strength.
        /// </summary>
        void BetonStahlArray_laden()
        {
            //Beton
            betoneDIN = new Beton[7];
            Beton b = new Beton();
            b.Klasse = "C20/25"; b.f_ck = 20; b.alfacc = 0.85; b.f_ck_cube = 25; b.f_cm = 28; b.f_ctm = 2.2; b.f_ct_k_005 = 1.5; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneDIN[0] = b;
            b = new Beton();
            b.Klasse = "C25/30"; b.f_ck = 25; b.alfacc = 0.85; b.f_ck_cube = 30; b.f_cm = 33; b.f_ctm = 2.6; b.f_ct_k_005 = 1.8; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneDIN[1] = b;
            b = new Beton();
            b.Klasse = "C30/37"; b.f_ck = 30; b.alfacc = 0.85; b.f_ck_cube = 37; b.f_cm = 38; b.f_ctm = 2.9; b.f_ct_k_005 = 2; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneDIN[2] = b;
            b = new Beton();
            b.Klasse = "C35/45"; b.f_ck = 35; b.alfacc = 0.85; b.f_ck_cube = 45; b.f_cm = 43; b.f_ctm = 3.2; b.f_ct_k_005 = 2.2; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneDIN[3] = b;
            b = new Beton();
            b.Klasse = "C40/50"; b.f_ck = 40; b.alfacc = 0.85; b.f_ck_cube = 50; b.f_cm = 48; b.f_ctm = 3.5; b.f_ct_k_005 = 2.5; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneDIN[4] = b;
            b = new Beton();
            b.Klasse = "C45/55"; b.f_ck = 45; b.alfacc = 0.85; b.f_ck_cube = 55; b.f_cm = 53; b.f_ctm = 3.8; b.f_ct_k_005 = 2.7; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneDIN[5] = b;
            b = new Beton();
            b.Klasse = "C50/60"; b.f_ck = 50; b.alfacc = 0.85; b.f_ck_cube = 60; b.f_cm = 58; b.f_ctm = 4.1; b.f_ct_k_005 = 2.9; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneDIN[6] = b;


            //Beton EC2_Arry
            betoneEC2 = new Beton[7];

            b = new Beton();
            b.Klasse = "C20/25"; b.f_ck = 20; b.alfacc = 0.85; b.f_ck_cube = 25; b.f_cm = 28; b.f_ctm = 2.2; b.f_ct_k_005 = 1.5; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneEC2[0] = b;
            b = new Beton();
            b.Klasse = "C25/30"; b.f_ck = 25; b.alfacc = 0.85; b.f_ck_cube = 30; b.f_cm = 33; b.f_ctm = 2.6; b.f_ct_k_005 = 1.8; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneEC2[1] = b;
            b = new Beton();
            b.Klasse = "C30/37"; b.f_ck = 30; b.alfacc = 0.85; b.f_ck_cube = 37; b.f_cm = 38; b.f_ctm = 2.9; b.f_ct_k_005 = 2; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneEC2[2] = b;
            b = new Beton();
            b.Klasse = "C35/45"; b.f_ck = 35; b.alfacc = 0.85; b.f_ck_cube = 45; b.f_cm = 43; b.f_ctm = 3.2; b.f_ct_k_005 = 2.2; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneEC2[3] = b;
            b = new Beton();
            b.Klasse = "C40/50"; b.f_ck = 40; b.alfacc = 0.85; b.f_ck_cube = 50; b.f_cm = 48; b.f_ctm = 3.5; b.f_ct_k_005 = 2.5; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneEC2[4] = b;
            b = new Beton();
            b.Klasse = "C45/55"; b.f_ck = 45; b.alfacc = 0.85; b.f_ck_cube = 55; b.f_cm = 53; b.f_ctm = 3.8; b.f_ct_k_005 = 2.7; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneEC2[5] = b;
            b = new Beton();
            b.Klasse = "C50/60"; b.f_ck = 50; b.alfacc = 0.85; b.f_ck_cube = 60; b.f_cm = 58; b.f_ctm = 4.1; b.f_ct_k_005 = 2.9; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betoneEC2[6] = b;


            //PN Länder
            betonePN = new Beton[7];

            b = new Beton();
            b.Klasse = "B25"; b.f_ck = 20; b.alfacc = 0.85; b.f_ct_k_005 = 1.5; b.f_ctm = 2.2; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betonePN[0] = b;
            b = new Beton();
            b.Klasse = "B30"; b.f_ck = 25; b.alfacc = 0.85; b.f_ct_k_005 = 1.8; b.f_ctm = 2.6; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betonePN[1] = b;
            b = new Beton();
            b.Klasse = "B37"; b.f_ck = 30; b.alfacc = 0.85; b.f_ct_k_005 = 2; b.f_ctm = 2.9; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betonePN[2] = b;
            b = new Beton();
            b.Klasse = "B45"; b.f_ck = 35; b.alfacc = 0.85; b.f_ct_k_005 = 2.2; b.f_ctm = 3.2; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betonePN[3] = b;
            b = new Beton();
            b.Klasse = "B50"; b.f_ck = 40; b.alfacc = 0.85; b.f_ct_k_005 = 2.5; b.f_ctm = 3.5; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betonePN[4] = b;
            b = new Beton();
            b.Klasse = "B55"; b.f_ck = 45; b.alfacc = 0.85; b.f_ct_k_005 = 2.7; b.f_ctm = 3.8; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betonePN[5] = b;
            b = new Beton();
            b.Klasse = "B60"; b.f_ck = 50; b.alfacc = 0.85; b.f_ct_k_005 = 2.9; b.f_ctm = 4.1; b.gamma_c = 1.5; b.gamma_c_unbew = 1.8;
            betonePN[6] = b;

            //Stahl
            stahleDIN = new Stahl[1];
            Stahl s = new Stahl();
            s.Klasse = "BSt 500S"; s.f_yk = 500; s.Gamma_s = 1.15;
            stahleDIN[0] = s;

            //Stahl EC2_Arry
            stahleEC2 = new Stahl[1];
            s = new Stahl();
            s.Klasse = "BSt 500S"; s.f_yk = 500; s.Gamma_s = 1.15;
            stahleEC2[0] = s;

            //Stahl PN Länder
            stahlePN = new Stahl[3];

            s = new Stahl();
            s.Klasse = "AII"; s.f_yk = 355; s.Gamma_s = 1.15;
            stahlePN[0] = s;
            s = new Stahl();
            s.Klasse = "AIII"; s.f_yk = 400; s.Gamma_s = 1.15;
            stahlePN[1] = s;
            s = new Stahl();
            s.Klasse = "AIII N"; s.f_yk = 500; s.Gamma_s = 1.15;
            stahlePN[2] = s;


            // The stud steel is separate from the slab steel tables and is not affected by the
            // norm or by f_yk_man.
            bolzStahl = new Stahl("BSt 500", 500, 1.15);
        }
        /// <summary>
        /// Starts at the last index so that a request above every entry falls back to the strongest
        /// class. Otherwise it takes the first entry reaching the request: in a table with f_ck 20,
        /// 25, 30, a request of 27 picks 30. An empty table leaves the index at -1.
        /// </summary>
        void setAktBetonuStahl()
        {
            _aktBetonNr = Betone.Length - 1;
            for (int i = 0; i < Betone.Length; i++)
                if (Betone[i].f_ck >= _fck_man)
                {
                    _aktBetonNr = i;
                    break;
                }

            _aktStahlNr = Stahle.Length - 1;
            for (int j = 0; j < Stahle.Length; j++)
                if (Stahle[j].f_yk >= _f_yk_man)
                {
                    _aktStahlNr = j;
                    break;
                }
        }
        void setro_maxmin()
        {
            if (Norm == tNorm.EC2 || Norm == tNorm.EC2_AT)
            {
            }
            if (Norm == tNorm.DIN_EN_2011)
            {
            }
        }
        /// <summary>
        /// Norm-independent defaults are set first and then overridden per norm. With dm 280 the
        /// opening range is 6 * 280 = 1680, and the rail length limit is 5.5 * 280 = 1540 for
        /// DIN_EN_2013, DIN_Konv and PN, otherwise 280000.
        /// </summary>
        public void setNorm_Werte()
        {
            _Abst_Bolz_Ua = 1.5 * dm;
            _maxOffnAbst = 6.0 * dm;
            _maxLeiLaenge = 1000.0 * _dm;
            _minAbstLeistOffn = 40;


            if (Norm == tNorm.DIN_EN_2013 || Norm == tNorm.DIN_Konv || Norm == tNorm.PN)
            {
                _Abst_Bolz_Ua = 1.5 * dm;
                _maxOffnAbst = 6.0 * dm;
                _maxLeiLaenge = 5.5 * _dm;
                _minAbstLeistOffn = 40;
            }



            // For PN and EC2 the dynamic load is forced to zero on every update, overwriting
            // whatever V_Ed_dyn held.
            if (Norm == tNorm.PN || Norm == tNorm.EC2)
            {
                _V_Ed_dyn = 0;
            }



            if (Norm == tNorm.EC2_AT)
            {
                _Abst_Bolz_Ua = 1.5 * dm;
            }

            if (Norm == tNorm.DIN_EN_2011)
            {
                _Abst_Bolz_Ua = 1.5 * dm;
            }
        }

        /// <summary>
        /// Marks each round or rectangular opening active when its clear distance from any outline
        /// point is within maxOffnAbst; other opening types keep their flag. It must run after
        /// setSt_Koord and setNorm_Werte, whose results it reads.
        /// </summary>
        private void setAktiveOffnungen()
        {
            foreach (Oeffnung o in Oeffn)
            {
                if (o is Oeffn_Rund)
                {
                    o.Aktiv = false;
                    foreach (Pkt_St p in St_Pkt)
                    {
                        // The clear distance subtracts the opening radius and the point's
                        // ZP_Radius (zero except for circle centres). Example: an opening of
                        // diameter 200 at 1000 from a corner gives 900, which is active while
                        // maxOffnAbst is at least 900.
                        if (Pkt_Abst(p, o.V0.ToPunktD()) - (o as Oeffn_Rund).Durchm / 2 - p.ZP_Radius <= maxOffnAbst)
                        {
                            o.Aktiv = true;
                            break;
                        }
                    }
                }
                if (o is Oeffn_Reck)
                {
                    o.Aktiv = false;
                    Oeffn_Reck o1 = o as Oeffn_Reck;

                    foreach (Pkt_St p in St_Pkt)
                    {
                        // Each rectangle edge runs from corner i to corner next_ind(i, 4); Abs is
                        // applied because AbstPktVonStrecke may return a signed value.
                        for (int i = 0; i < 4; i++)
                        {
                            int i2 = next_ind(i, 4);
                            double d = AbstPktVonStrecke(o1.Eck_Vekt[i].ToPunktD(), o1.Eck_Vekt[i2].ToPunktD(), p);
                            if (Abs(d) - p.ZP_Radius <= maxOffnAbst)
                            {
                                o.Aktiv = true;
                                break;
                            }
                        }
                        if (o.Aktiv) { break; }
                    }
                }
            }






        }
        /// <summary>
        /// Keeps the existing entries within [von, bis] and adds von in front only if it is below
        /// the current first entry, and bis at the end only if it is above the last. {10..25} with
        /// (8, 20) gives {8,10,12,14,16,20}; with (11, 20) it gives {12,14,16,20}. A range holding
        /// no entry leaves an empty list, after which First/Last throw.
        /// </summary>
        public void Set_Bds(int von, int bis)
        {
            List<int> NeuListe = new List<int>();

            if (von < B_ds.First()) NeuListe.Add(von);

            for (int i = 0; i < B_ds.Count; i++)
            {
                if (B_ds[i] >= von && B_ds[i] <= bis) NeuListe.Add(B_ds[i]);
            }

            if (bis > B_ds.Last()) NeuListe.Add(bis);

            B_ds = NeuListe;
        }
        /// <summary>
        /// Returns the smallest list entry at or above the largest argument, e.g. Maxds(11, 10) on
        /// {10,12,...} returns 12, or -1 if none exists.
        /// </summary>
        public int Maxds(params int[] bd)
        {
            int minBd = bd.Max();

            for (int i = 0; i < B_ds.Count; i++)
            {
                if (B_ds[i] >= minBd)
                {
                    return B_ds[i];

                }
            }
            return -1;
        }
        /// <summary>
        /// Returns the largest list entry at or below the smallest argument, e.g. Minds(25, 20)
        /// returns 20, or -1 if every entry is larger.
        /// </summary>
        public int Minds(params int[] bd)
        {
            int maxBd = bd.Min();

            for (int i = B_ds.Count - 1; i >= 0; i--)
            {
                if (B_ds[i] <= maxBd)
                {
                    return B_ds[i];

                }
            }
            return -1;
        }

        /// <summary>
        /// Bounds the usable stud diameters by both the user list and Bole.BolzenDurchmStandard;
        /// when the two do not overlap, the list is widened to the standard value and the matching
        /// event reports the new diameter.
        /// </summary>
        private void setMaxMinBolzDurchm()
        {




            int normmaxds = min(maxBolzDurchm_man, 25);

            // The standard list of the rail supplies the limit; LastOrDefault gives 0 for an empty
            // list.
            normmaxds = Bole.BolzenDurchmStandard.LastOrDefault();


            _maxBolzDurchm = Minds(maxBolzDurchm_man, normmaxds);
            // Example: list {20, 25} with a standard maximum of 16 gives Minds(25, 16) = -1, so
            // the list becomes {16, 20, 25}, the maximum 16 and bdsred fires.
            if (_maxBolzDurchm < 0)
            {
                Set_Bds(normmaxds, B_ds.Last());
                _maxBolzDurchm = B_ds.First();
                if (bdsred != null) bdsred(new Veraenderung(Bole.BolzenHoehe, _maxBolzDurchm));
            }





            int normminds = max(minBolzDurchm_man, 10);

            normminds = Bole.BolzenDurchmStandard.FirstOrDefault();

            _minBolzDurchm = Maxds(minBolzDurchm_man, normminds);
            // Mirror case: with list {10, 12} and a standard minimum of 16, the list becomes {10,
            // 12, 16}, the minimum 16 and bdserh fires.
            if (_minBolzDurchm < 0)
            {
                Set_Bds(B_ds.First(), normminds);
                _minBolzDurchm = B_ds.Last();
                if (bdserh != null) bdserh(new Veraenderung(Bole.BolzenHoehe, _minBolzDurchm));
            }
        }

        /// <summary>
        /// Each step depends on the ones before: the edge class feeds the outline, the outline and
        /// norm values feed the opening check, and the opening range feeds U_offn.
        /// </summary>
        public void Werte_Aktualisieren()
        {
            An = null;
            VBN = null;

            // Since An was just nulled, these getters return the backing lists, which may be the
            // very list objects taken from the last arrangement, so those are emptied too.
            LeistenLang.Clear();
            LeistenKurz.Clear();
            LeistenAlle.Clear();

            Bole.Min_Ls = 0;

            setst_sit();

            // DN must already match the current norm, since its perimeter factor sizes every
            // outline form.
            setSt_Koord(DN.MaxStUmfFaktor);
            setro_maxmin();

            setNorm_Werte();

            setAktBetonuStahl();

            U_offn = new U_kr(this, _maxOffnAbst);

            //offnungen Aktiv setzen
            setAktiveOffnungen();

            // bolzenleiste
            setMaxMinBolzDurchm();

        }
        public event AutomVeraenderung RoAutoVer;
        /// <summary>
        /// Returns false only when ro_max lies below the geometric mean of the minimum ratios,
        /// since then no valid pair exists. Along the way it may rescale or raise ro_x/ro_y and
        /// report this through RoAutoVer.
        /// </summary>
        bool BewehrungsgradInOrdnung()
        {
            if (ro_l > ro_max)
            {

                // The pair is rescaled so that ro_x / ro_y equals rox_min / roy_min and sqrt(ro_x
                // * ro_y) equals ro_max; e.g. ro_max 2 with equal minima gives ro_x = ro_y = 2.
                double vt = rox_min / roy_min;
                _ro_y = ro_max / Sqrt(vt);
                _ro_x = _ro_y * vt;
                if (RoAutoVer != null) RoAutoVer(0);
            }
            else
            {
                // Only DIN_EN_2015 and OE_Norm lift ratios to their minimum; every other norm
                // accepts a ratio below ro_max as it is.
                if (Norm != tNorm.DIN_EN_2015 && Norm != tNorm.OE_Norm)
                {
                    return true;
                }

                // Raising happens only if the minima can coexist with ro_max; each direction is
                // raised separately.
                if ((_ro_x < rox_min || _ro_y < roy_min) && ro_max >= Sqrt(rox_min * roy_min))
                {
                    if (_ro_x < rox_min) _ro_x = rox_min; if (_ro_y < roy_min) _ro_y = roy_min;
                    if (RoAutoVer != null) RoAutoVer(1);
                }
            }


            if (ro_max < Sqrt(rox_min * roy_min))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The values are refreshed first, so DN always works with an outline, materials and limits
        /// that match the current inputs.
        /// </summary>
        public void BerechneNachweis()
        {
            Werte_Aktualisieren();



            bool OK = BewehrungsgradInOrdnung();
            if (OK)
            {


                // The cause is preset before BerNachw so that a too-high result reported by DN
                // points to the load unless DN sets another cause.
                DN.Ursache = DNachweis.tUrsacheZuHoch.vEd;

                DN.BerNachw();
            }
            else
            {
                DN.Ergebn = DNachweis.tErgebn.zuhoch; DN.Ursache = DNachweis.tUrsacheZuHoch.romax;
            }

        }
        /// <summary>
        /// Shallow copy: lists, arrays, Bole, BoleKurz, DN and the girder objects are shared with
        /// the original, not duplicated.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();


        }

        public bool IsFundament { get { return PlattenArt == tPlatte.BodenPl || PlattenArt == tPlatte.EF; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public tNorm Norm
        {
            get
            {
                return norm;
            }
            set
            {
                if (value != norm)
                {
                    norm = value;



                    DN = ParameterFabrik.GetNachweis(this);


                    for (int i = 0; i < Oeffn.Count; i++)
                    {
                        Oeffn[i].Aktual();
                    }

                    if (norm == tNorm.EC2_AT || norm == tNorm.EC2)
                    {
                       BetRedCalc = false;
                       kappa_a_man = true;
                    }

                    if (DN is Nachweis_EC2_UNIVERSAL)
                    {
                        BetRedCalc = true;
                    }
                }
            }

        }

        public double V_Ed
        {
            get
            {


                return _V_Ed;
            }
            set
            {
                _V_Ed = value;

            }
        }

        public double V_Ed_dyn
        {
            get
            {
                return _V_Ed_dyn;
            }
            set
            {
                _V_Ed_dyn = value;
            }
        }

        /// <summary>
        /// For an individual foundation the pressure is derived, not stored: V_Ed 1000 on 2000 x
        /// 1500 gives 1000 / 3000000 * 1000000 = 333.3; a plain slab always reports 0.
        /// </summary>
        public double BodenPress
        {
            get
            {
                if (_PlattenArt == tPlatte.EF)
                    return _V_Ed / (Fund_X * Fund_Y) * (1000 * 1000);
                else if (_PlattenArt == tPlatte.BodenPl)
                    return _BodPress;
                else return 0;

            }
            set { _BodPress = value; }
        }

        /// <summary>
        /// Zero becomes 10 so that the BodenPress division cannot hit zero; negative values are
        /// accepted.
        /// </summary>
        public double Fund_X { get { return _fund_x; } set { if (value == 0) _fund_x = 10; else _fund_x = value; } }
        public double Fund_Y { get { return _fund_y; } set { if (value == 0) _fund_y = 10; else _fund_y = value; } }
        /// <summary>
        /// h is at least 180, and when dm no longer fits, dm drops to h minus the relevant cover
        /// minus 10: h 200 with dm 280 and c_o 20 gives dm 170. Foundations use c_u as that cover,
        /// other slabs c_o.
        /// </summary>
        public double h
        {
            get { return _h; }
            set
            {
                double c_eins;
                if (IsFundament) c_eins = c_u; else c_eins = c_o;
                if (value >= 180) _h = value; else _h = 180;
                if (_dm > _h - 10)
                {
                    _dm = _h - c_eins - 10;
                }
            }
        }
        /// <summary>
        /// dm is at least 135, and h grows only when it no longer exceeds dm by 10: dm 320 with h
        /// 320 and c_o 20 raises h to 350, while dm 300 leaves h 320 unchanged.
        /// </summary>
        public double dm
        {
            get { return _dm; }
            set
            {
                double c_eins;
                if (IsFundament) c_eins = c_u; else c_eins = c_o;
                _dm = value;
                if (_dm < 135) _dm = 135;
                if (_h < _dm + 10)
                {
                    _h = _dm + c_eins + 10;
                }
            }
        }
        public double c_o
        {
            get { return _c_o; }
            set
            {
                double eins = _c_o;
                _c_o = value;
            }
        }
        public double c_u
        {
            get { return _c_u; }
            set
            {

                double eins = _c_u;
                _c_u = value;
            }
        }



        /// <summary>
        /// The limit ratios come from DN, so they follow the norm object current at the time of
        /// reading.
        /// </summary>
        public double ro_max { get { return DN.ro_max; } }
        public double rox_min { get { return DN.rox_min; } }
        public double roy_min { get { return DN.roy_min; } }

        public double ro_x { get { return _ro_x; } set { _ro_x = value; } }
        public double ro_y { get { return _ro_y; } set { _ro_y = value; } }
        /// <summary>
        /// Geometric mean of both directions, e.g. 1.0 and 0.64 give 0.8; BewehrungsgradInOrdnung
        /// compares it with ro_max.
        /// </summary>
        public double ro_l
        {
            get
            {
                return Sqrt(_ro_x * _ro_y);

            }
        }
        /// <summary>
        /// Derived from the ratio and dm on every read: ro_x 1 and dm 280 give 2800.
        /// </summary>
        public double Asx { get { return _ro_x * dm * 10; } }
        public double Asy { get { return _ro_y * dm * 10; } }


        public double Beta_man { get { return _beta_man; } set { if (value >= 1) _beta_man = value; else _beta_man = 1; } }
        /// <summary>
        /// Reading the value for a wall form converts genau to faktoren and keeps the change, so
        /// the getter can alter state. Assigning a different method clears BetRedCalc.
        /// </summary>
        public tMet_Beta met_Beta
        {
            get
            {
                if ((St_form == tSt_Form.WandEck || St_form == tSt_Form.WandEnd) && _met_beta == tMet_Beta.genau)
                    _met_beta = tMet_Beta.faktoren;


                return _met_beta;
            }
            set
            {
                if (_met_beta != value)
                {
                    BetRedCalc = false;
                }
                _met_beta = value;
            }
        }

        public bool BetRedCalc
        {
            get
            {
                return betRedCalc;
            }

            set
            {
                betRedCalc = value;
            }
        }

        public double Beta
        {
            get { return DN.Beta; }
        }
        /// <summary>
        /// The active concrete entry is re-selected immediately, using DN's current table.
        /// </summary>
        public double fck_man { get { return _fck_man; } set { _fck_man = value; setAktBetonuStahl(); } }
        public double f_yk_man
        {
            get { return _f_yk_man; }
            set
            {

                // Values above 550 are replaced by 500, not by 550.
                if (value <= 550)
                    _f_yk_man = value;
                else
                    _f_yk_man = 500;

                setAktBetonuStahl();
            }
        }

        public double St_a
        {
            get { return _st_x; }
            set { if (value < 10) _st_x = 10; else _st_x = value; }
        }
        public double St_b
        {
            get { return _st_y; }
            set { if (value < 10) _st_y = 10; else _st_y = value; }
        }
        public double St_a1 { get { return _st_a1; } }
        public double St_b1 { get { return _st_b1; } }

        public double st_Width { get { return _st_Width; } }
        public double st_Height { get { return _st_Height; } }
        public double StutzUmfang { get { return _StutzUmfang; } }
        public double StutzFlache { get { return _StutzFlache; } }

        public double Ra1_StAb { get { return _ra1_StAb; } set { _ra1_StAb = value; } }
        public double Ra1_MittAb { get { return _berRaMittAbst(_ra1_StAb, _ra1_wi); } }
        public double Ra2_StAb { get { return _ra2_StAb; } set { _ra2_StAb = value; } }
        public double Ra2_MittAb { get { return _berRaMittAbst(_ra2_StAb, _ra2_wi); } }
        public double Ra1_Wi { get { return _ra1_wi; } set { _ra1_wi = value; } }
        public double Ra2_Wi { get { return _ra2_wi; } set { _ra2_wi = value; } }

        public tRand Rand { get { return _rand; } }

        /// <summary>
        /// Projects the edge distance plus half the column size on that side onto the nearest axis
        /// direction. Round picks the nearest multiple of 90 and the remainder becomes the cosine
        /// angle. Example Wi 100, StAbst 200, width 500: the remainder is 10 degrees, the R sector
        /// uses 250, giving 450 * cos(10) = 443.2. Angles outside (-45, 315] return 0.
        /// </summary>
        private double _berRaMittAbst(double StAbst, double Wi)
        {
            int i = (int)Round(Wi / 90);
            double winkel = (Wi - i * 90) / 180 * PI;
            double st_a12 = _st_x / 2;

            double _st_y2;
            // A round column has no St_b of its own, so its radius stands in for both directions.
            if (_st_form == tSt_Form.Rund) _st_y2 = _st_x / 2; else _st_y2 = St_b / 2;

            double Rand = 0;
            if (Wi > -45 && Wi <= 45) Rand = (StAbst + _st_y2) * Cos(winkel);
            if (Wi > 45 && Wi <= 135) Rand = (StAbst + st_a12) * Cos(winkel);
            if (Wi > 135 && Wi <= 225) Rand = (StAbst + _st_y2) * Cos(winkel);
            if (Wi > 225 && Wi <= 315) Rand = (StAbst + st_a12) * Cos(winkel);

            return Rand;
        }




        public tSt_Form St_form { get { return _st_form; } set { _st_form = value; } }

        public double M_Ed_Knoten_X { get { return _M_Ed_Knoten_X; } set { _M_Ed_Knoten_X = value; } }
        public double M_Ed_Knoten_Y { get { return _M_Ed_Knoten_Y; } set { _M_Ed_Knoten_Y = value; } }
        public double Sigma_cd { get { return _sigma_cd; } set { _sigma_cd = value; } }

        public int minBolzDurchm
        {
            get
            {


                return _minBolzDurchm;
            }
        }

        /// <summary>
        /// Setting the minimum keeps the old maximum unless the new value is larger: 12 on {10..25}
        /// gives {12..25}.
        /// </summary>
        public int minBolzDurchm_man
        {
            get
            {
                return B_ds.First();
            }
            set
            {

                Set_Bds(value, max(B_ds.Last(), value));
            }
        }
        public int maxBolzDurchm
        {
            get
            {

                return _maxBolzDurchm;
            }


        }


        /// <summary>
        /// Setting the maximum keeps the old minimum unless the new value is smaller: 20 on
        /// {10..25} gives {10..20}.
        /// </summary>
        public int maxBolzDurchm_man
        {
            get
            {
                return B_ds.Last();
            }

            set
            {
                Set_Bds(min(B_ds.First(), value), value);
            }
        }

        public int minAnzLeist { get { return _minAnzLeist; } set { _minAnzLeist = value; } }

        public double M_GT_Abst { get { return _M_GT_Abst; } set { _M_GT_Abst = value; } }

        public double S_GT_Abst { get { return _S_GT_Abst; } set { _S_GT_Abst = value; } }

        /// <summary>
        /// Example h 320 with both covers 20 gives 260.
        /// </summary>
        public double OptGTHoehe
        {
            get
            {
                //BOLE optimale Übergreifungslänge
                return h - c_o - c_u - 20;
            }
        }

        /// <summary>
        /// The getter rebuilds a missing girder as tS_GT. The setter always creates a new object,
        /// so any Name, Durchm or angle set before it is lost; Kopie therefore calls it before
        /// copying those fields.
        /// </summary>
        public bool ZGTisMGT
        {
            get { if (Z_GT != null) { return Z_GT is Verbundnachweis.tM_GT; } else { Z_GT = new Verbundnachweis.tS_GT(); return false; } }
            set { if (value) Z_GT = new Verbundnachweis.tM_GT(); else Z_GT = new Verbundnachweis.tS_GT(); }
        }

        public tVBN_Option VBN_Option { get { return _VBNOpt; } set { _VBNOpt = value; } }
        public Verbundnachweis.tFuge Fuge { get { return _Fuge; } set { _Fuge = value; } }

        public double Flaechenlast { get { return _Last; } set { _Last = value; } }
        public bool GittTrVert { get { return gitttrVert; } set { gitttrVert = value; } }



        public tPlatte PlattenArt
        {
            get { return _PlattenArt; }
            // Choosing ElemPl also forces the rail type to Bole_F, overriding an earlier BoleTyp
            // choice.
            set
            {
                if (_PlattenArt != value)
                {
                    _PlattenArt = value;
                    if (value == tPlatte.ElemPl) BoleTyp = tBoleTypen.Bole_F;
                }
            }
        }
        public tBoleTypen BoleTyp
        {
            get { return Bole.LeistenTyp; }
            set
            {
                // Standard is never stored on Bole; it is mapped to Bole_U.
                if (value == tBoleTypen.Standard) Bole.LeistenTyp = tBoleTypen.Bole_U; else Bole.LeistenTyp = value;
            }
        }
        public bool XL_Leiste
        {
            get { return _XL_Lei; }
            // The dm test runs only when the flag is set, so a later change of dm does not reset
            // it; Kopie sets dm before this property for that reason.
            set
            {
                _XL_Lei = value;
                if (_dm < 200)
                    _XL_Lei = false;
            }
        }
        public bool mitVBN { get { return _mitVBN; } set { _mitVBN = value; } }
        public bool Kappa_a_man { get { return kappa_a_man; } set { kappa_a_man = value; } }

        public Beton[] Betone { get { return DN.Betone; } }
        public Stahl[] Stahle { get { return DN.Stahle; } }
        public Stahl Bolzstahl { get { return bolzStahl; } }

        public int AktBetNr { get { return _aktBetonNr; } }
        public int AktStaNr { get { return _aktStahlNr; } }

        public class VeRa { }
        public List<VeRa> VeRa_List = new List<VeRa>();

        public tSt_Sit St_sit { get { return _st_sit; } internal set { _st_sit = value; } }

        /// <summary>
        /// A rectangle with 8 points (one pair of sides cut) or an oval with 10 points counts like
        /// a wall end; a rectangle with 12 points (both pairs cut) counts like a corner instead.
        /// </summary>
        public bool beta_wie_WandEnd
        {
            get
            {
                return ((St_form == tSt_Form.Rechteck && St_Pkt.Length > 4) || (St_form == tSt_Form.Oval && St_Pkt.Length > 6)) && !beta_wie_Eck;
            }
        }

        public bool beta_wie_Eck { get { return St_form == tSt_Form.Rechteck && St_Pkt.Length > 8; } }

        public double Abst_Bolz_Ua { get { return _Abst_Bolz_Ua; } }
        public double minAs_erffproReihe { get { return _minAs_erffproReihe; } set { _minAs_erffproReihe = value; } }
        public double min_Lei_Laenge_brutto { get { return _min_Lei_Laenge; } set { _min_Lei_Laenge = value; } }
        public tLoesng Loesung
        {
            get
            {
                // Unless Bole allows short rails, the stored choice is ignored and D_masg is
                // reported.
                if (Bole.KurzErlaubt)
                    return _loesung;
                else
                    return tLoesng.D_masg;

            }
            set { _loesung = value; }
        }

        public double maxOffnAbst { get { return _maxOffnAbst; } }
        public double maxLeiLaenge { get { return _maxLeiLaenge; } }
        public double minAbstLeistOffn { get { return _minAbstLeistOffn; } }

        public BOLE Bole
        {
            get; set;
        }

        public DNachweis DN
        {
            get; set;
        }

        public Anordnung An { get { return an; } set { an = value; } }
        /// <summary>
        /// While An is set, each read adopts An's list object into the backing field, so the field
        /// keeps pointing at it after An is cleared.
        /// </summary>
        public List<Leiste> LeistenLang
        {
            get
            {
                if (An != null)
                {
                    _LeistenLang = An.LeistenLang;
                }
                return _LeistenLang;
            }
        }
        public List<Leiste> LeistenKurz
        {
            get
            {
                if (An != null)
                {
                    _LeistenKurz = An.LeistenKurz;
                }
                return _LeistenKurz;
            }
        }


        public List<Leiste> LeistenAlle
        {
            get
            {
                if (An != null)
                {
                    _LeistenAlle = An.LeistenAlle;
                }
                return _LeistenAlle;
            }
        }


        /// <summary>
        /// The first line is always the long rail count and designation; a second line appears only
        /// if short rails exist.
        /// </summary>
        public string[] Ergebniss
        {
            get
            {
                string[] s = new string[1];
                s[0] = LeistenLang.Count.ToString() + "x " + Bole.BezeichnungLeiste;
                if (LeistenKurz.Count > 0)
                {
                    Array.Resize<string>(ref s, 2);
                    s[1] = LeistenKurz.Count.ToString() + "x " + BoleKurz.BezeichnungLeiste;
                }
                return s;
            }
        }


        /// <summary>
        /// Builds a new Posit through the full constructor and copies settings in an order that the
        /// setters depend on, then recomputes all derived values.
        /// </summary>
        public Posit Kopie()
        {

            Posit p = new Posit();

            p.Name = this.Name;
            // Norm is set early because it rebuilds DN, whose tables the material setters below
            // select from.
            p.Norm = Norm;
            p.V_Ed = V_Ed;
            p.V_Ed_dyn = V_Ed_dyn;

            // The source's getter result is stored, which for an individual foundation is the
            // derived pressure and for an ordinary slab is 0.
            p.BodenPress = BodenPress;
            p.Fund_X = Fund_X;
            p.Fund_Y = Fund_Y;

            p.fck_man = fck_man;
            p.f_yk_man = f_yk_man;

            // h before dm: the h setter may lower dm, and the dm setter then restores the source
            // value and raises h only if needed.
            p.h = h;
            p.dm = dm;
            p.c_o = c_o;
            p.c_u = c_u;
            p.ro_x = ro_x;
            p.ro_y = ro_y;

            p.Beta_man = Beta_man;
            p.met_Beta = met_Beta;
            p.St_form = St_form;
            p.St_a = St_a;
            p.St_b = St_b;

            p.Ra1_StAb = Ra1_StAb;
            p.Ra1_Wi = Ra1_Wi;
            p.Ra2_StAb = Ra2_StAb;
            p.Ra2_Wi = Ra2_Wi;
            p._M_Ed_Knoten_X = _M_Ed_Knoten_X;
            p._M_Ed_Knoten_Y = _M_Ed_Knoten_Y;
            p.Sigma_cd = Sigma_cd;

            // minBolzDurchm_man and maxBolzDurchm_man rebuild the copy's list from the source's
            // bounds through Set_Bds; entries between the bounds come from the copy's default
            // list, not from the source.
            p.minBolzDurchm_man = minBolzDurchm_man;

            p.maxBolzDurchm_man = maxBolzDurchm_man;
            p.minAnzLeist = minAnzLeist;
            // The girder type is switched before its fields are copied, because switching replaces
            // the object.
            p.ZGTisMGT = ZGTisMGT;
            p.Z_GT.Name = Z_GT.Name;
            p.Z_GT.Durchm = Z_GT.Durchm;
            p.Z_GT.NeigWink = Z_GT.NeigWink;
            p.Z_GT.f_yd = Z_GT.f_yd;
            p.Z_GT.h = Z_GT.h;
            p.M_GT.Name = M_GT.Name;
            p.M_GT.Durchm = M_GT.Durchm;
            p.M_GT.NeigWink = M_GT.NeigWink;
            p.M_GT.f_yd = M_GT.f_yd;
            p.M_GT_Abst = M_GT_Abst;
            p.M_GT.h = M_GT.h;
            p.Fuge = Fuge;
            p.Flaechenlast = Flaechenlast;

            p.PlattenArt = PlattenArt;
            p.BoleTyp = BoleTyp;
            p.VBN_Option = VBN_Option;
            p.XL_Leiste = XL_Leiste;
            // The opening list is shared by reference, so adding or removing openings in one
            // position affects both.
            p.Oeffn = Oeffn;
            p.Werte_Aktualisieren();
            return p;
        }

        #region VBN
        /// <summary>
        /// Joint shear check between slab parts: Start fixes z, the design strengths and, if a rail
        /// arrangement exists, the stud spacing and count per row. RechneMaxGtsAbst then sets joint
        /// parameters and resistances and evaluates the stud rows, the zone Z after the last row
        /// and the zone N beyond it. Finally it takes the smallest required lattice girder spacing.
        /// </summary>
        public class Verbundnachweis
        {
            public Posit Pos;



            public delegate void VBNEventHandler();

            public event VBNEventHandler BolzDurchmChange;




            Beton _beton;
            Stahl _stahl;
            double _f_ct_d, _f_cd, _f_yd_bol;
            Anordnung _An;
            BOLE _bole;
            BOLE _bole_kurz;




            /// <summary>
            /// _c_j, _mi and _v come from StartSetFugenParam, _ni is fixed to 1 in Start and _betta
            /// is copied from Pos.Beta.
            /// </summary>
            double _c_j, _mi, _v, _ni, _betta;
            public int n_vr;
            public double maxBewAbst;
            public double erff_Bew;

            double _z, _v_Rd_c, _v_Rd_c_max;




            /// <summary>
            /// Z_ fields describe the zone after the last stud row, N_ fields the start of the next
            /// zone and a point 500 further out, and L_ arrays hold one value per stud row.
            /// </summary>
            public double Z_v_Ed, Z_v_Ed_a, Z_v_Ed_e, Z_EinL, Z_lu, Z_u, Z_u_a, Z_F, Z_F_a, Z_lu_a, Z_lu_e, Z_v_Rd_Bet, Z_v_Rd_M_GT, Z_v_Rd_Delta, Z_erffSGTAbst;
            public double N_v_Ed_a, N_v_Ed_500, N_v_Rd_bet, N_v_Rd_M_GT, N_lu_a, N_lu_500, N_u_a, N_u_500, N_F_a, N_F_500;
            public double[] L_v_Ed, L_v_Ed_a, L_v_Ed_e, L_EinLaeng, L_v_Rd_Delta, L_v_Rd_Beton, L_v_Rd_sy_Bole, L_v_Rd_sy_S_GT, L_v_Rd_sy_M_GT, L_lu, L_lu_a, L_lu_e, L_u, L_u_a, L_u_e, L_Fl, L_Fl_a, L_Fl_e, L_rb, L_BolMaxAbst;
            public int[] L_AnzBoleinReihe;
            public double[] L_erffSGTAbst;



            public double ErfAnfSGT, ErfEndSGT, maxSGTAbst, SGTAbst;

            /// <summary>
            /// -1 until set_BereichZ computes a length.
            /// </summary>
            public double erff_VBN_ls = -1;

            public bool mitGt;

            public tRes Res = new tRes();
            public Verbundnachweis(Posit Pos)
            {
                this.Pos = Pos;



                Start();
            }





            #region Eigenschaften
            public double v_Rd_c { get { return _v_Rd_c; } }
            public double v_Rd_c_max { get { return _v_Rd_c_max; } }
            #endregion
            /// <summary>
            /// EC2_UNIVERSAL takes the cohesion values from ParameterNormen, and every other norm
            /// uses fixed values. Friction _mi and factor _v depend only on the surface, except
            /// that glatt gets _v 0.2 in the first branch and 0 in the second.
            /// </summary>
            void StartSetFugenParam()
            {

                if (Pos.DN is Nachweis_EC2_UNIVERSAL)
                {
                    ParameterNormen pn = Nachweis_EC2_UNIVERSAL.pn;

                    switch (Pos.Fuge)
                    {
                        case tFuge.verzahnt:
                            _c_j = pn.Decke_Verb_c_Verzahnt;//BS 7.2.5  2) 
                            _mi = 0.9;
                            _v = 0.7;//von Bole-Nachweis
                            break;
                        case tFuge.rau:
                            _c_j = pn.Decke_Verb_c_rau;//BS 7.2.5  2) 
                            _mi = 0.7;
                            _v = 0.5;//von Bole-Nachweis
                            break;

                        case tFuge.glatt:
                            _c_j = pn.Decke_Verb_c_glatt;//BS 7.2.5  1) 
                            _mi = 0.6;
                            _v = 0.2;//von Bole-Nachweis
                            break;
                        default:
                            _c_j = pn.Decke_Verb_c_sehrglatt;//BS 7.2.5  2) 
                            _mi = 0.5;
                            _v = 0;//von Bole-Nachweis
                            break;
                    }

                }
                else
                {
                    switch (Pos.Fuge)
                    {
                        case tFuge.verzahnt:
                            _c_j = 0.5;//BS 7.2.5  2) 
                            _mi = 0.9;
                            _v = 0.7;//von Bole-Nachweis
                            break;
                        case tFuge.rau:
                            _c_j = 0.4;//BS 7.2.5  2) 
                            _mi = 0.7;
                            _v = 0.5;//von Bole-Nachweis
                            break;

                        case tFuge.glatt:
                            _c_j = 0.2;//BS 7.2.5  1) 
                            _mi = 0.6;
                            _v = 0;//von Bole-Nachweis
                            break;
                        default:
                            _c_j = 0;//BS 7.2.5  2) 
                            _mi = 0.5;
                            _v = 0;//von Bole-Nachweis
                            break;
                    }
                }



            }
            /// <summary>
            /// Takes the smallest of three lever-arm limits: dm 280 with c_u 20 gives 252, 240 and
            /// 230, so z = 230.
            /// </summary>
            void StartSet_z()
            {
                double z0 = 0.9 * Pos.dm;
                double z1 = Pos.dm - 2 * Pos.c_u;
                double z2 = Pos.dm - Pos.c_u - 30;

                double zr = min(z1, z2);
                _z = min(z0, zr);
            }
            /// <summary>
            /// For each row i, finds the largest stud gap between neighbouring rails that already
            /// carry a stud in that row (NrReihAnf &lt;= i) and counts those rails. Only interior
            /// positions close the ring from the last rail back to the first.
            /// </summary>
            void StartSetmaxBoleAbst()
            {
                L_BolMaxAbst = new double[n_vr];
                L_AnzBoleinReihe = new int[n_vr];
                for (int i = 0; i < n_vr; i++)
                {
                    L_BolMaxAbst[i] = 0;

                    int len = Pos.LeistenAlle.Count;


                    int x; if (Pos.St_sit == tSt_Sit.In) x = Pos.LeistenAlle.Count; else x = Pos.LeistenAlle.Count - 1;

                    for (int j = 0; j < x; j++)
                    {
                        // A rail starting after row i is stepped over once, and likewise its
                        // successor below, so a gap across two or more consecutive such rails is
                        // not bridged.
                        if (Pos.LeistenAlle[j].NrReihAnf > i)
                        {
                            j++;
                        }
                        if (j >= x) { break; }

                        int j2 = next_ind(j, len);

                        if (Pos.LeistenAlle[j2].NrReihAnf > i) j2 = next_ind(j2, len);


                        double d = Anordnung.BolzAbstLeiLang(Pos.LeistenAlle[j], Pos.LeistenAlle[j2], i);
                        L_BolMaxAbst[i] = max(L_BolMaxAbst[i], d);
                    }

                    L_AnzBoleinReihe[i] = 0;
                    for (int j = 0; j < Pos.LeistenAlle.Count; j++)
                    {
                        if (Pos.LeistenAlle[j].NrReihAnf <= i)
                        {
                            L_AnzBoleinReihe[i]++;
                        }
                    }
                }
            }
            /// <summary>
            /// Must run before RechneMaxGtsAbst, since it sets the strengths and n_vr. Without an
            /// arrangement n_vr stays 0 and the per-row arrays stay null.
            /// </summary>
            public void Start()
            {
                StartSet_z();

                _beton = Pos.Betone[Pos.AktBetNr];
                _stahl = Pos.bolzStahl;

                _f_cd = _beton.f_cd;
                // With the first concrete table entry this gives 1.5 / 1.8 = 0.833, while
                // EC2_UNIVERSAL gives 0.85 * 1.5 / 1.5 = 0.85.
                _f_ct_d = _beton.f_ct_k_005 / _beton.gamma_c_unbew;
                if (Pos.DN is Nachweis_EC2_UNIVERSAL)
                {
                    _f_ct_d = _beton.alfacc * _beton.f_ct_k_005 / _beton.gamma_c;
                }
                // Stud steel of 500 with 1.15 gives 434.8.
                _f_yd_bol = _stahl.f_yk / _stahl.Gamma_s;
                _ni = 1;
                // The largest allowed spacing of any reinforcement is twice the slab thickness,
                // e.g. 640 for h 320.
                maxBewAbst = Pos.h * 2;
                _betta = Pos.Beta;


                if (Pos.An != null)
                {
                    _An = Pos.An;
                    _bole = Pos.Bole;
                    _bole_kurz = Pos.BoleKurz;
                    n_vr = _bole.AnzBolz;

                    StartSetmaxBoleAbst();
                }
            }

            /// <summary>
            /// Clears the zone results when the shear exceeds the maximum, so stale Z and N values
            /// never appear next to a failed row check.
            /// </summary>
            public void BerN_Z_Loeschen()
            {



                Z_v_Ed = 0;
                Z_v_Ed_a = 0;
                Z_v_Ed_e = 0;
                Z_EinL = 0;
                Z_lu = 0;
                Z_u = 0;
                Z_u_a = 0;
                Z_F = 0;
                Z_F_a = 0;
                Z_lu_a = 0;
                Z_lu_e = 0;
                Z_v_Rd_Bet = 0;
                Z_v_Rd_M_GT = 0;
                Z_v_Rd_Delta = 0;
                Z_erffSGTAbst = 0;
                N_v_Ed_a = 0;
                N_v_Ed_500 = 0;
                N_v_Rd_bet = 0;
                N_v_Rd_M_GT = 0;
                N_lu_a = 0;
                N_lu_500 = 0;
                N_u_a = 0;
                N_u_500 = 0;
                N_F_a = 0;
                N_F_500 = 0;
            }

            /// <summary>
            /// Example for a rough joint outside EC2_UNIVERSAL: 1 * 0.4 * 0.833 = 0.333.
            /// </summary>
            void Set_vRd_c()
            {
                _v_Rd_c = _ni * _c_j * _f_ct_d;
            }
            /// <summary>
            /// Example for a rough joint (_v 0.5) with f_cd 11.33: 0.5 * 0.5 * 11.33 = 2.83.
            /// </summary>
            void Set_v_Rd_c_max()
            {
                _v_Rd_c_max = 0.5 * _v * _f_cd;
            }
            /// <summary>
            /// The area load inside the section reduces the force: V_Ed 1000, no load, beta 1.1, z
            /// 230 and u 2000 give 1100000 / 460000 = 2.39.
            /// </summary>
            double get_v_Ed(double u, double Fl)
            {
                return (Pos.V_Ed - Pos.Flaechenlast * Fl) * 1000 * _betta / (_z * u);
            }
            /// <summary>
            /// The stud area is counted with the actual diameter only up to 16. Example with ds 20
            /// and 8 studs: 8 * 201.1 = 1608.5, times 434.8 over 200 * 2000 gives 1.748, times 1.2
            /// * 0.7 gives 1.47. The flag records which branch was taken.
            /// </summary>
            double get_v_Rd_sy_Bole(double u, double Ru_Breite, int AnzAktBolz)
            {
                if (_bole.Durchm > 16)
                {
                    Res.bole_ds_unt16 = false;
                    double ds_gewaehlt = 16;//die Anwendung der Bolzenleiste ist auf Bolzen DS16 begrengzt
                    double x = Pow(ds_gewaehlt, 2) * PI / 4 * AnzAktBolz;
                    return (x * _f_yd_bol) / (Ru_Breite * u) * 1.2 * _mi;
                }
                else
                {
                    Res.bole_ds_unt16 = true;
                    double _bole_ds = _bole.Durchm; double x = Pow(_bole_ds, 2) * PI / 4 * AnzAktBolz;
                    return (x * _f_yd_bol) / (Ru_Breite * u) * 1.2 * _mi;

                }
            }
            /// <summary>
            /// Resistance per length of the girder divided by its spacing; a spacing of zero or
            /// less adds nothing.
            /// </summary>
            double get_v_Rd_sy_GT(tGittTr GT, double AchAbst)
            {
                if (AchAbst > 0)
                    return GT.V_Rd_pro_lfm(_mi) / (AchAbst * 1000);
                else
                    return 0;
            }
            /// <summary>
            /// No excess means any spacing suffices, hence infinity. Example: tS_GT at 210529 per
            /// metre with an excess of 0.5 needs 210529 / 500 = 421.
            /// </summary>
            double get_ErffGittAbst(tGittTr GT, double deltaVRd)
            {
                if (deltaVRd <= 0)
                    return double.PositiveInfinity;
                else
                    return GT.V_Rd_pro_lfm(_mi) / (deltaVRd * 1000);
            }
            /// <summary>
            /// Inverts the stud term of get_v_Rd_sy_Bole: it returns the area whose resistance
            /// equals erffVRd over the given perimeter and width.
            /// </summary>
            double get_ErffBoleAs(double erffVRd, double ukr_laenge, double Ru_Breite)
            {
                return erffVRd * ukr_laenge * Ru_Breite / (_f_yd_bol * 1.2 * _mi);
            }
            /// <summary>
            /// Walks the section from AnLu to EnLu in steps of Schritt and returns the distance
            /// where the summed shear flow first reaches half its total, capped at half the range.
            /// AnLu 0, EnLu 100, step 10 evaluates 10..100. The bounds are truncated to int, and a
            /// step of 0 throws DivideByZeroException.
            /// </summary>
            double get_EinschnLaeng(double AnLu, double EnLu, int Schritt)
            {



                int von = (int)AnLu;
                int bis = (int)EnLu;
                int index = (bis - von) / Schritt + 1;


                double[] ua = new double[index];
                double[] Fl = new double[index];
                double[] v_ed = new double[index];

                double v_ed_gesamt = 0;
                //über die gesamte schnittspur wird der Schubfluss berechnent
                for (int i = 1; i < index; i++)
                {

                    U_kr u0 = new U_kr(Pos, von + i * Schritt);
                    ua[i] = u0.Laenge_netto; Fl[i] = u0.Flaeche_U;
                    v_ed[i] = get_v_Ed(ua[i], Fl[i]);
                    v_ed_gesamt += v_ed[i];

                }
                //der halb gesamte schubfluss
                double v_halb = v_ed_gesamt / 2; double v_halb_aufgekommen = 0; double nullVED = 0;
                //die stelle des Systempunktes
                v_ed_gesamt = 0;
                for (int i = 1; i < index; i++)
                {
                    v_ed_gesamt += v_ed[i];
                    if (v_ed_gesamt >= v_halb) { nullVED = i * Schritt; break; }
                }
                //der abstand von der schnittspur bis zum Endes des Bolzenbereiches
                double ll = EnLu - AnLu;
                //wichtig bei einer stumpfen Stütze kann die Einschnürstelle noch vor dem U-Kr. liegen
                if (nullVED > ll / 2) nullVED = ll / 2;
                return nullVED;
            }

            public void RechneMaxGtsAbst()
            {

                //Massgebendes Grundrisssegment
                StartSetFugenParam();

                Set_vRd_c();
                Set_v_Rd_c_max();

                // -1 means that no region requiring lattice girders has been found yet;
                // set_BereichBole and set_BereichZ fill these in.
                ErfAnfSGT = -1;
                ErfEndSGT = -1;
                if (Pos.An != null)
                {
                    set_BereichBole();
                }



                // Without an arrangement set_BereichBole is skipped and the flag keeps its
                // previous value, which is true on a fresh result object.
                if (Res.vEd_kl_Vmax == true)
                {
                    set_BereichZ();

                    set_BereichN();
                }
                else
                {
                    BerN_Z_Loeschen();
                }



                //maximaler Schubspannung
                maxSGTAbst = 1000000;
                if (L_erffSGTAbst != null)
                {
                    int erst;
                    if (n_vr > 0) erst = 1; else erst = 0;
                    for (int i = erst; i < L_erffSGTAbst.Length; i++)
                    {
                        if (L_erffSGTAbst[i] > 0) maxSGTAbst = min(maxSGTAbst, L_erffSGTAbst[i]);
                    }
                }


                if (Z_erffSGTAbst > 0) maxSGTAbst = min(maxSGTAbst, Z_erffSGTAbst);
                SGTAbst = Floor(maxSGTAbst, -1);
            }
            //Massgebendes Segment
            void _set_v_Ed_ukr_Listen()
            {
                L_lu = new double[n_vr]; L_lu_a = new double[n_vr]; L_lu_e = new double[n_vr];
                L_u = new double[n_vr]; L_u_a = new double[n_vr]; L_u_e = new double[n_vr];
                L_Fl = new double[n_vr]; L_Fl_a = new double[n_vr]; L_Fl_e = new double[n_vr];
                L_v_Ed = new double[n_vr]; L_v_Ed_a = new double[n_vr]; L_v_Ed_e = new double[n_vr];
                L_EinLaeng = new double[n_vr]; L_rb = new double[n_vr];

                Res.vEd_kl_Vmax = true;


                int[] a = Pos.Bole.AbstKette;
                L_lu_a[0] = 0;
                L_lu_e[0] = (a[1] + a[0]) * 0.5;
                for (int i = 1; i < n_vr - 1; i++)
                {
                    L_lu_a[i] = (a[i] + a[i - 1]) * 0.5;
                    L_lu_e[i] = (a[i] + a[i + 1]) * 0.5;
                }
                L_lu_a[n_vr - 1] = (a[n_vr - 1] + a[n_vr - 2]) * 0.5;
                L_lu_e[n_vr - 1] = a[n_vr - 1] + (a[n_vr - 1] - a[n_vr - 2]) * 0.5;

                for (int i = 0; i < n_vr; i++)
                {
                    L_rb[i] = L_lu_e[i] - L_lu_a[i];

                    U_kr u0 = new U_kr(Pos, L_lu_a[i]);
                    U_kr u1 = new U_kr(Pos, L_lu_e[i]);

                    L_u_a[i] = u0.Laenge_netto;
                    L_u_e[i] = u1.Laenge_netto;
                    L_Fl_a[i] = u0.Flaeche_U;
                    L_Fl_e[i] = u1.Flaeche_U;
                    L_v_Ed_a[i] = get_v_Ed(L_u_a[i], L_Fl_a[i]);
                    L_v_Ed_e[i] = get_v_Ed(L_u_e[i], L_Fl_e[i]);

                    L_EinLaeng[i] = (L_lu_e[i] - L_lu_a[i]) / 2;

                    //hier werden die Bolzenleiste behandelt
                    //### Eine Leiste pro Reihe in Längsrichtung  ##############
                    L_lu[i] = L_lu_a[i] + L_EinLaeng[i];

                    //Die Daten des maßgebenden Grundrisssegments
                    U_kr u2 = new U_kr(Pos, L_lu[i]);
                    L_u[i] = u2.Laenge_netto;
                    L_Fl[i] = u2.Flaeche_U;
                    L_v_Ed[i] = get_v_Ed(L_u[i], L_Fl[i]);
                    // Row 0 is exempt. A later row exceeding the maximum by more than 1 % stops
                    // the loop, leaving the remaining rows of every array at 0.
                    if (L_v_Ed[i] > _v_Rd_c_max * 1.01 && i > 0)
                    {
                        Res.vEd_kl_Vmax = false;
                        return;
                    }
                }
            }
            /// <summary>
            /// The spacing flags are rewritten for every row, so after the loop they reflect the
            /// last row only, which set_BereichBole then reads.
            /// </summary>
            void _set_v_Rd_Listen()
            {
                L_v_Rd_Beton = new double[n_vr]; L_v_Rd_sy_Bole = new double[n_vr]; L_v_Rd_sy_S_GT = new double[n_vr]; L_v_Rd_sy_M_GT = new double[n_vr]; L_v_Rd_Delta = new double[n_vr];
                L_erffSGTAbst = new double[n_vr];
                for (int i = 0; i < n_vr; i++)
                {
                    if (L_BolMaxAbst[i] <= maxBewAbst)
                        Res.BoleAbstOK = true;
                    else
                        Res.BoleAbstOK = false;

                    if (Pos.M_GT_Abst <= maxBewAbst && Pos.M_GT_Abst > 0)
                        Res.MGTAbstOK = true;
                    else
                        Res.MGTAbstOK = false;

                    if (Res.BoleAbstOK || Res.MGTAbstOK)
                        Res.BewAbstOK = true;
                    else
                        Res.BewAbstOK = false;


                    if (Res.BoleEinsetz)
                    {
                        L_v_Rd_sy_Bole[i] = get_v_Rd_sy_Bole(L_u[i], L_rb[i], L_AnzBoleinReihe[i]);
                        L_v_Rd_Beton[i] = _v_Rd_c;
                    }
                    else
                    {
                        L_v_Rd_sy_Bole[i] = 0;
                        L_v_Rd_Beton[i] = _v_Rd_c;
                    }
                    L_v_Rd_sy_M_GT[i] = get_v_Rd_sy_GT(Pos.M_GT, Pos.M_GT_Abst);
                }
            }

            /// <summary>
            /// Per row, the excess is load minus the concrete, stud and mesh girder resistances. A
            /// positive excess or a spacing violation calls for a lattice girder spacing, unless
            /// the load is already covered without the studs.
            /// </summary>
            private void set_BereichBole()
            {
                _set_v_Ed_ukr_Listen();

                _set_v_Rd_Listen();

                L_erffSGTAbst = new double[n_vr];
                for (int i = 0; i < n_vr; i++)
                {
                    if (Res.vEd_kl_Vmax)
                    {
                        L_v_Rd_Delta[i] = L_v_Ed[i] - L_v_Rd_Beton[i] - L_v_Rd_sy_Bole[i] - L_v_Rd_sy_M_GT[i];
                        if (L_v_Rd_Delta[i] > 0 || !Res.BewAbstOK)
                        {
                            if (L_v_Ed[i] - L_v_Rd_Beton[i] - L_v_Rd_sy_M_GT[i] < 0)
                            {
                                //wenn der VEds kleiner als der VRdB ist damit wird der Ausdruck:
                                //VEd - VRdB - VRdSyGT negativ, somit ist der VRdSyGt nicht zu ermitteln
                                //außerdem muss auch der Element VRdSyBole berücksichtigt werden
                                //daraus folgt das in diesem Bereich nur der VBol zum Tragen kommt-VRdSyBol>VEd,
                                //somit ist der GTSeinhebel auf -1 zu setzten 
                                L_erffSGTAbst[i] = -1;
                                L_v_Rd_sy_S_GT[i] = 0;
                            }
                            else
                            {
                                //die erforderliche maximale Querkraft kann noch aufgenommen werden
                                //Übergreifungslänge der längeren Ragelbohlenlänge plus die halbe Schnittbreite
                                L_erffSGTAbst[i] = (int)min(get_ErffGittAbst(Pos.Z_GT, L_v_Rd_Delta[i]), maxBewAbst);

                                L_v_Rd_sy_S_GT[i] = get_v_Rd_sy_GT(Pos.Z_GT, L_erffSGTAbst[i]);

                                // Only rows from index 1 on open and extend the girder region.
                                if (i > 0)
                                {
                                    if (ErfAnfSGT < 0) ErfAnfSGT = L_lu_a[i];
                                    ErfEndSGT = L_lu_e[i];
                                }
                            }
                        }
                        else
                        {
                            //die erf max Abst kann gewählt werden und geht in Richtung unendlich
                            L_erffSGTAbst[i] = -1;
                            L_v_Rd_sy_S_GT[i] = 0;
                        }
                    }
                    else
                    {
                        break;
                    }
                }


                // Berechnung der erf Bewehrung
                double vRdGTBew = L_v_Rd_Delta[1] + L_v_Rd_sy_Bole[1];
                double u_kr_bew = L_u[1];
                erff_Bew = get_ErffBoleAs(vRdGTBew, u_kr_bew, Pos.Bole.Rast_D);
            }
            /// <summary>
            /// Extends the zone after the last row in steps of 10 until the shear flow falls to the
            /// concrete plus mesh girder resistance. The check point lies halfway into the zone,
            /// but never more than 0.375 * dm in: a zone from 600 to 900 with dm 280 checks at 600
            /// + 105 = 705.
            /// </summary>
            private void set_BereichZ()
            {
                if (n_vr > 0) Z_lu_a = L_lu_e[n_vr - 1]; else Z_lu_a = 0;
                Z_lu_e = Z_lu_a;
                Z_v_Rd_Bet = _v_Rd_c;
                Z_v_Rd_M_GT = get_v_Rd_sy_GT(Pos.M_GT, Pos.M_GT_Abst);

                U_kr u0 = new U_kr(Pos, Z_lu_a);
                Z_u_a = u0.Laenge_netto;
                Z_F_a = u0.Flaeche_U;
                Z_v_Ed_a = get_v_Ed(Z_u_a, Z_F_a);

                double v_Ed = Z_v_Ed_a;


                //Länge des Bereichoffnungsfreien UKr bis v_Ed<v_Rd


                while (v_Ed > Z_v_Rd_Bet + Z_v_Rd_M_GT)
                {
                    Z_lu_e += 10;

                    ErfEndSGT = Z_lu_e;
                    U_kr u1 = new U_kr(Pos, Z_lu_e);


                    v_Ed = get_v_Ed(u1.Laenge_netto, u1.Flaeche_U);
                }

                // If the mesh girder spacing is not acceptable, the girder region reaches at least
                // 3 * dm, independent of the stepping above.
                if (Res.MGTAbstOK == false)
                {
                    // es wird der Bereich so gewählt bis der GT gewählt werden kann
                    ErfEndSGT = max(ErfEndSGT, Pos.dm * 3);
                    U_kr u1 = new U_kr(Pos, Z_lu_e);
                    v_Ed = get_v_Ed(u1.Laenge_netto, u1.Flaeche_U);
                }

                if (Z_lu_e > Z_lu_a && ErfAnfSGT < 0) ErfAnfSGT = Z_lu_a;

                // The required length subtracts half the rail raster from the region end.
                erff_VBN_ls = ErfEndSGT - Pos.Bole.Rast_D * 0.5;

                Z_EinL = (Z_lu_e - Z_lu_a) / 2;
                Z_EinL = min(Z_EinL, 0.375 * Pos.dm);
                Z_lu = Z_lu_a + Z_EinL;

                U_kr u = new U_kr(Pos, Z_lu);
                Z_u = u.Laenge_netto;
                Z_F = u.Flaeche_U;
                Z_v_Ed = get_v_Ed(Z_u, Z_F);
                if (Z_v_Ed > v_Rd_c_max)
                {
                    Res.vEd_kl_Vmax = false;
                }
                Z_v_Rd_Delta = Z_v_Ed - Z_v_Rd_Bet - Z_v_Rd_M_GT;

                double e = get_ErffGittAbst(Pos.Z_GT, Z_v_Rd_Delta);

                Z_erffSGTAbst = min(e, maxBewAbst);
            }
            /// <summary>
            /// Reads the shear flow where zone Z ends and 500 beyond it; the first value also
            /// becomes Z_v_Ed_e.
            /// </summary>
            private void set_BereichN()
            {
                N_lu_a = Z_lu_e;
                U_kr u = new U_kr(Pos, N_lu_a);
                N_u_a = u.Laenge_netto;
                N_F_a = u.Flaeche_U;
                N_v_Ed_a = get_v_Ed(N_u_a, N_F_a);

                Z_v_Ed_e = N_v_Ed_a;
                N_v_Rd_bet = _v_Rd_c;
                N_v_Rd_M_GT = get_v_Rd_sy_GT(Pos.M_GT, Pos.M_GT_Abst);

                N_lu_500 = N_lu_a + 500;
                U_kr u1 = new U_kr(Pos, N_lu_500);
                N_u_500 = u1.Laenge_netto;
                N_F_500 = u1.Flaeche_U;
                N_v_Ed_500 = get_v_Ed(N_u_500, N_F_500);
            }
            #region unter-unter klassen

            /// <summary>
            /// Lattice girder base with shared defaults; LeAbst has no setter, so every girder uses
            /// 200 in V_Rd_pro_lfm.
            /// </summary>
            public abstract class tGittTr
            {
                protected string _Name;
                protected double _LeAbst = 200;
                protected double _Durchm;
                protected double _NeigWink = 45;
                protected double _f_yd = 365;
                protected double _h = 200;
                public abstract double V_Rd_pro_lfm(double mi);
                public string Name { get { return _Name; } set { _Name = value; } }
                public double Durchm { get { return _Durchm; } set { _Durchm = value; } }
                public double LeAbst { get { return _LeAbst; } }

                public double NeigWink { get { return _NeigWink; } set { _NeigWink = value; } }
                public double f_yd { get { return _f_yd; } set { _f_yd = value; } }
                public double h { get { return _h; } set { _h = value; } }
            }
            public class tS_GT : tGittTr
            {

                public tS_GT()
                {
                    _Name = "SGT";
                    _Durchm = 7;


                }
                /// <summary>
                /// Example with diameter 7, 45 degrees and mi 0.7: A = 38.48, a = 64.65 + 100.14 =
                /// 164.8, times 365 * 0.7 and by 1000 / 200 gives about 210529.
                /// </summary>
                public override double V_Rd_pro_lfm(double mi)
                {
                    double A = Pow(_Durchm, 2) * PI / 4;
                    double alf = _NeigWink / 180 * PI;
                    double a = 2 * A * (1.2 * mi) + 2 * A * (1.2 * mi * Sin(alf) + Cos(alf));
                    return a * f_yd * 0.7 * (1000 / _LeAbst);
                }
            }
            public class tM_GT : tGittTr
            {
                public tM_GT()
                {
                    _Name = "MGT";
                    _Durchm = 5;

                }
                /// <summary>
                /// Only the inclined term counts and no 0.7 factor applies: diameter 5 gives 2 *
                /// 19.63 * 1.301 = 51.1, times 365 * 5, about 93245.
                /// </summary>
                public override double V_Rd_pro_lfm(double mi)
                {
                    double A = Pow(_Durchm, 2) * PI / 4;
                    double alf = _NeigWink / 180 * PI;
                    double aa = 2 * A * (1.2 * mi * Sin(alf) + Cos(alf));
                    return aa * f_yd * (1000 / _LeAbst);
                }
            }
            /// <summary>
            /// Result flags that the resistance methods set during RechneMaxGtsAbst; vEd_kl_Vmax
            /// and BoleEinsetz start true.
            /// </summary>
            public class tRes
            {
                public bool BoleAbstOK, SGTAbstOK, MGTAbstOK, BewAbstOK;
                public bool BoleEinsetz { get { return _BoleEinsetz; } set { _BoleEinsetz = value; } }
                public bool vEd_kl_Vmax = true;
                private bool _BoleEinsetz = true;
                public bool bole_ds_unt16;
            }

            public enum tFuge
            { sehr_glatt, glatt, rau, verzahnt }
            #endregion
        }

        #endregion

        #region Sonstige
        public struct tRand
        {
            public bool L;
            public bool R;
            public bool O;
            public bool U;
        }
        /// <summary>
        /// ZP_Radius stays 0 except on centre points; setAktiveOffnungen subtracts it so that
        /// circle centres measure to the outline rather than to the centre.
        /// </summary>
        public class Pkt_St : PunktD
        { public enum PSt_Typ { KP, ZP, SPA, SPE } public PSt_Typ typ; public double ZP_Radius = 0; public Pkt_St(double x, double y, PSt_Typ typ) : base(x, y) { this.typ = typ; } }

        public enum UrRoVer { rozugross, rozuklein }
        public class Ereignisse : EventArgs { public Ereignisse() { } }

        /// <summary>
        /// Reports a conflict when the outline was cut in a direction whose sides touch a slab
        /// edge: SchubX with an L or R edge, or SchubY with an O or U edge.
        /// </summary>
        public class RandSchubProblem
        {
            readonly Posit posit;
            public bool SchubX = false;
            public bool SchubY = false;
            public RandSchubProblem(Posit posit)
            {
                this.posit = posit;
            }
            public bool IstProblem
            {
                get
                {
                    if ((SchubX && (posit.Rand.L || posit.Rand.R)) || (SchubY && (posit.Rand.O || posit.Rand.U))) return true; else return false;
                }
            }
        }

        #endregion

        private bool betRedCalc;
    }
}
