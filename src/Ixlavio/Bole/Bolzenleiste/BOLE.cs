/*
 * Models a BOLE Leiste: bolt spacings, rail length and the designation text are all derived on
 * demand from a few inputs. The inputs are bolt height, diameter, cover, raster type, rail type,
 * the minimum reach Min_Ls and the effective depth dm held in the shared IPositionsParameter.
 * Reading MassKette builds a 30-entry base spacing chain from raster type and dm, keeps the zone-C
 * spacings and appends further ones until Min_Ls is reached; AbstKette, LeistenLaenge and
 * BezeichnungLeiste are built from that chain. Setters raise PropertyChanged only when a value
 * really changes. GibLeiste parses a designation back into an instance and fills a parallel manual
 * path (AnzMan, LaengeMan) that searches for the dm matching the requested count and length.
 * Height-dependent anchor spacings and availability come from the static standards table, loaded
 * once for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.ComponentModel;
using int_Math = FendeTix.HL_Math;

namespace Ixlavio.Bole.Bolzenleiste {
    /// <summary>
    /// BOLE Leiste
    /// </summary>
    public class BOLE : INotifyPropertyChanged {
		/// <summary>
		/// Rebuilt on every read from the current inputs through AbstKette, so it always follows
		/// the latest chain; because it reads LeistenTyp, a read can also trigger the F-to-U switch
		/// in that getter.
		/// </summary>
		[Category(Leist), Description("Die Bezeichnung der BOLE Leiste")]
		public string BezeichnungLeiste {
			get {
				return getBezeichnungLeisten(
					leistenTyp: LeistenTyp,
					durchm: Durchm,
					bolzenHoehe: BolzenHoehe,
					abstandKette: AbstKette,
					RasterTyp: RasterTyp,
					cv: CV
					);
			}
		}

		/// <summary>
		/// Stored only as the total height pos.h, which includes both covers c_o and c_u: the
		/// setter adds them and the getter subtracts them again. The event fires only when that
		/// total actually changes.
		/// </summary>
		[Category(Eing), Description("Höhe des Bolzens [mm]")]
		public int BolzenHoehe {
			set {
				double bol_h = value + pos.c_o + pos.c_u;
				if (bol_h != pos.h) {
					pos.h = bol_h;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.BolzenHoehe)));
				}
			}
			get {
				// Rounds the net height to the nearest 10, halves up. Example: h 300 with covers
				// 20 and 20 gives 260; a net 263 gives (263+5)/10 = 26.8, truncated to 26, so 260;
				// a net 265 gives 27, so 270.
				return (int)((Math.Round(pos.h - pos.c_o - pos.c_u) + 5) / 10d) * 10;
			}
		}

		private int durchm = 12; //default für neues Formular
		[Category(Eing), Description("Durchmesser des Bolzens [mm]")]
		public int Durchm {
			get { return durchm; }
			set {
				if (durchm != value) {
					durchm = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.Durchm)));
				}
			}
		}

		/// <summary>
		/// Circle area from the diameter. Example: d 12 gives 144·π/4 ≈ 113.1 mm².
		/// </summary>
		[Category(Ausg), Description("Querschnittsfläche des Bolzens [mm²]")]
		public double AsBolz {
			get { return Math.Pow(Durchm, 2) * Math.PI / 4.0; }
		}

		private int cv;
		[Category(Eing), Description("Die Betondeckung [mm]")]
		public int CV {
			get { return cv; }
			set {
				if (cv != value) {
					cv = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.CV)));
				}
			}
		}

		private bool kurz;
		[Category(Eing), Description("Kurze Leiste ohne Bolzen im Bereich C. Nur zur internen Verwendung")]
		public bool Kurz {
			set {
				if (kurz != value) {
					kurz = value; 
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.Kurz)));
				}
			}
			get {
				return kurz;
			}
		}



		/// <summary>
		/// True only for raster A; every other raster reports false.
		/// </summary>
		[Category(Ausg), Description("Sind Kurze Leisten möglich")]
		public bool KurzErlaubt {
			get {
				return RasterTyp == RasterTypen.A;
			}
		}

		/// <summary>
		/// Get_MaKette keeps appending spacings until their running sum reaches this value. A
		/// change also sets nachDm, so the next dm read refreshes its cache from pos.dm.
		/// </summary>
		private double min_Ls;
		[Category(Eing), Description("Minimaler Abstand vom Stützenrand bis zum letzten Anker [mm]")]
		public double Min_Ls {
			get { return min_Ls; }
			set {
				if (min_Ls != value) {
					nachDm = true;
					min_Ls = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.Min_Ls)));
				}
			}
		}

		private RasterTypen rasterTyp;
		[Category(Eing), Description("Typ des Rasterschemas A, B, C, D, E")]
		public RasterTypen RasterTyp {
			get { return rasterTyp; }
			set {
				if (rasterTyp != value) {
					rasterTyp = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.RasterTyp)));
				}
			}
		}

		[Category(Ausg), Description("Leistentyp mit Sonderabständen")]
		public bool SonderAbstaendeTyp {
			get {
				return istOptAbstTyp(leistenTyp: LeistenTyp);
			}
		}


		private tBoleTypen leistenTyp = tBoleTypen.Bole_O;
		[Category(Eing), Description("Der Typ der BOLE-Leiste Standard, O, U, F, O-Sonder, U-Sonder")]
		public tBoleTypen LeistenTyp {
			set {
				if (leistenTyp != value) {
					leistenTyp = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.LeistenTyp)));
				}
			}
			// Reading has a side effect: a Bole_F rail taller than the last height GibHoehen lists
			// for F is switched to Bole_U, and typAendern receives a Veraenderung carrying "F" and
			// that limit. The field is written directly, so PropertyChanged is not raised for this
			// switch. GibHoehen(...).Last() runs for every type, so a type with no listed height
			// makes the read throw.
			get {
				int hoeheFmax = GibHoehen(leistenTyp).Last();
				if (leistenTyp == tBoleTypen.Bole_F && BolzenHoehe > hoeheFmax) {
					leistenTyp = tBoleTypen.Bole_U;
					if (typAendern != null) {
						typAendern(new Veraenderung("F", hoeheFmax));
					}
				}
				return leistenTyp;
			}
		}



		/// <summary>
		/// Maps onto RasterTyp: true selects E, false selects A, and reading is true only for E.
		/// Setting false while the raster is B, C or D does nothing, because the getter already
		/// reports false. Otherwise RasterTyp raises its own event before this one.
		/// </summary>
		[Category(Eing), Description("Veraltet. Nur für interne Zwecke")]
		public bool XL {
			set {
				if (XL != value) {
					if(value) RasterTyp = RasterTypen.E;
					else RasterTyp = RasterTypen.A;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.XL)));
				}
			}
			get {
				return RasterTyp == RasterTypen.E;
			}
		}

		/// <summary>
		/// intDm caches pos.dm. While nachDm is true, every read of dm refreshes the cache; the
		/// setters of dm and Min_Ls both set nachDm to true.
		/// </summary>
		private bool nachDm = true;
		private double intDm ;
		[Category(Eing), Description("Statische Nutzhöhe [mm]")]
		public double dm {
			get {
				if (nachDm)
					intDm = pos.dm;
				return intDm;
			}
			set {
				// The flag is set even when the value is unchanged; the event and the write to
				// pos.dm happen only on a change.
				nachDm = true;
				if (pos.dm != value) {
					pos.dm = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.dm)));
				}
			}
		}


		/// <summary>
		/// Shared position data: BolzenHoehe reads and writes h together with c_o and c_u, and dm
		/// reads and writes pos.dm. Changes made here land in the object passed to the constructor.
		/// </summary>
		private IPositionsParameter pos;

		/// <summary>
		/// Raised by the LeistenTyp getter when it turns Bole_F into Bole_U.
		/// </summary>
		public event AutomVeraenderung typAendern;

		/// <summary>
		/// Position of the last bolt plus the end distance. Last() throws on an empty chain.
		/// </summary>
		private static int getLaenge(int[] abstKette, int letztAbst) {
			return abstKette.Last() + letztAbst;
		}
		[Category(Ausg), Description("Gesamtlänge der Leiste [mm]")]
		public int LeistenLaenge {
			get { return getLaenge(abstKette: AbstKette, letztAbst: letztAbst); }
		}

		/// <summary>
		/// Equals the MassKette length, so it grows with Min_Ls beyond the zone-C count.
		/// </summary>
		[Category(Ausg), Description("Anzahl der Bolzen in der Leiste")]
		public int AnzBolz {
			get { return MassKette.Length; }
		}

		private static readonly int[] verfDurchm = new int[] { 10, 12, 14, 16, 20, 25 };

		[Category(Ausg), Description("Alle verfügbaren Durchmesser der Bolzen [mm]")]
		public int[] VerfuegbareDurchmesser {
			get {
				return verfDurchm;
			}
		}

		[Category(Ausg), Description("Alle verfügbaren Höhen der Bolzen [mm]")]
		public int[] VerfuegbareHoehen {
			get { return BOLE.GibHoehen(typ: LeistenTyp); }
		}

		[Category(Ausg), Description("Alle verfügbaren Typen der Leiste")]
		public tBoleTypen[] VerfuegbareTypen {
			get { return GibTypen(hoehe: BolzenHoehe); }
		}

		/// <summary>
		/// Heights whose spacing column for the type is positive: the F column for Bole_F, the
		/// standard column for every other type, in table order.
		/// </summary>
		private static int[] GibHoehen(tBoleTypen typ) {
			return standards
				.Where(hh => typ == tBoleTypen.Bole_F ? hh.AnkerAbst_A_BOLE_F > 0 : hh.AnkerAbst_A_Standard > 0)
				.Select(hh => hh.Anker_h)
				.ToArray();
		}

		/// <summary>
		/// Needs an entry with exactly this height; First() throws InvalidOperationException when
		/// none matches. Bole_F is offered only when that entry has a positive F spacing.
		/// </summary>
		private static tBoleTypen[] GibTypen(int hoehe) {
			BoleStandards standardHoehe = standards.Where(hh => hoehe == hh.Anker_h)
				.Select(hh => hh).First();
			if (standardHoehe.AnkerAbst_A_BOLE_F > 0)
				return new tBoleTypen[] { tBoleTypen.Standard, tBoleTypen.Bole_O, tBoleTypen.Bole_U, tBoleTypen.Bole_F };
			else
				return new tBoleTypen[] { tBoleTypen.Standard, tBoleTypen.Bole_O, tBoleTypen.Bole_U };
		}


		/// <summary>
		/// Loaded once for the type and shared by every instance. SucheStandard treats its first
		/// and last entries as the ends of the height range.
		/// </summary>
		private static readonly BoleStandards[] standards = Reader.LesenBoleStandards();

		[Category(Ausg), Description("Die Abstände zwischen den Bolzen in der Leiste [mm]")]
		public int[] MassKette {
			// Zone-C spacings plus as many further base spacings as Min_Ls needs. See Get_MaKette
			// for a traced example.
			get { return Get_MaKette(grundMaKette: GrundMaKette, minLs: Min_Ls, nc: AnzBolz_BereichC); }
		}

		[Category(Ausg), Description("Die Abstände der Bolzen vom Anfang der Leiste [mm]")]
		public int[] AbstKette {
			get { return GetAbstKette(masskette: MassKette); }
		}
		[Category(Ausg), Description("Anzahl der Bolzen im Bereich D")]
		public int AnzBolz_BereichD {
			get {
				return AnzBolz - AnzBolz_BereichC;
			}
		}
		/// <summary>
		/// Depends on the raster type only: 2 for A, B and C, and 3 for D and E.
		/// </summary>
		[Category(Ausg), Description("Anzahl der Bolzen im kritischen Bereich - Bereich C")]
		public int AnzBolz_BereichC {
			get {
				return neuGib_n_c(rt: RasterTyp);
			}
		}

		/// <summary>
		/// Position of the last bolt; unlike LeistenLaenge it excludes the end distance.
		/// </summary>
		[Category(Ausg), Description("Abstand vom Stützenrand bis zum letzten Bolzen [mm]")]
		public int Ls {
			get { return AbstKette.Last(); }
		}
		/// <summary>
		/// The last of the 30 base entries, which every raster fills with its repeating spacing.
		/// </summary>
		[Category(Ausg), Description("Abstand zwischen den Bolzen im Bereich D [mm]")]
		public int Rast_D {
			get { return GrundMaKette.Last(); }
		}
		[Category(Ausg), Description("Ist das eine Leiste mit Standardbolzenabständen")]
		public bool StandardLeiste {
			get {
				return IstStandard(hoehe: BolzenHoehe,
						rt: RasterTyp,
						abst: Rast_D,
						F: LeistenTyp == tBoleTypen.Bole_F,
						durchm: Durchm);
			}
		}

		/// <summary>
		/// Position of the last zone-C bolt: AbstKette[1] for A, B and C, and AbstKette[2] for D
		/// and E.
		/// </summary>
		[Category(Ausg), Description("Länge der Leiste im Bereich C [mm]")]
		public double Ls_C {
			get { return AbstKette[AnzBolz_BereichC - 1]; }
		}

		[Category(Ausg), Description("Durchmesser der Bolzen, die für diese Höhe und diesen Leistentyp standard sind")]
		public int[] BolzenDurchmStandard {
			get { return GibBolzDurchm(BolzenHoehe, Liefertyp.Standard); }
		}

		[Category(Ausg), Description("Durchmesser der Bolzen, die für diese Höhe und diesen Leistentyp nur bedingt lieferbar sind (lange Lieferzeit)")]
		public int[] BolzenDurchmBedingt {
			get { return GibBolzDurchm(BolzenHoehe, Liefertyp.LangeLieferzeit); }
		}

		/// <summary>
		/// Returns an empty array when SucheStandard finds no entry for the height.
		/// </summary>
		private static int[] GibBolzDurchm(int bolzHoehe, Liefertyp ltyp) {
			BoleStandards standard = SucheStandard(bolzHoehe);
			if (standard != null)
				return Bolzen.GibBolzenLiefertypen(standard).Where(lt => lt.Liefertyp == ltyp).Select(lt => lt.Durchmesser).ToArray();
			return new int[] { };
		}


		[Category(Ausg), Description("Info ob der gewählte Durchmesser lieferbar ist")]
		public Liefertyp Liefertyp {
			get {
				Bolzen[] bolzen = Bolzen.GibBolzenLiefertypen(SucheStandard(BolzenHoehe)).Where(x => x.Durchmesser == Durchm).ToArray();
				if (bolzen.Length > 0)	
					return bolzen[0].Liefertyp;
				return Liefertyp.NichtLieferbar;
			}
		}

		[Category(Ausg), Description("Minimale Höhe des Bolzens [mm]")]
		public int MinHoehe {
			get {
				// Fixed, independent of rail type and table.
				return 130;
			}
		}

		[Category(Ausg), Description("Maximale Höhe des Bolzens [mm]")]
		public int MaxHoehe {
			get {
				// Reads the field rather than LeistenTyp, so it never triggers the F-to-U switch.
				return GibHoehen(leistenTyp).Last();
			}
		}


		const string Eing = "  Eingabeparameter für die Ermittlung der Leiste";
		const string EingMan = "    Parameter aus der Bezeichnung generiert";
		const string Ausg = "Ermittelte Parameter der Leiste";
		const string AusgMan = "    Manuell - Ausgabewerte";
		const string Leist = " Ermittelte Leiste";


		/// <summary>
		/// Initializiert eine neue Leiste
		/// </summary>
		/// <param name="p">Positionsparameter</param>
		/// <param name="kurz">Soll eine kurze Leiste ohne Bolzen im Bereich C ermittelt werden</param>
		public BOLE(IPositionsParameter p, bool kurz) {
			// Min_Ls already holds 0, so this raises nothing. pos is assigned before any read,
			// since BolzenHoehe and dm both go through it.
			Min_Ls = 0;
			pos = p;
			Kurz = kurz;
		}

		public BOLE(IPositionsParameter p) : this(p, false) { }

		/// <summary>
		/// A fixed PositionsParameter lets GibLeiste(string) write height and dm into a fresh
		/// instance.
		/// </summary>
		public BOLE() : this(new PositionsParameter(tBoleTypen.Bole_O, 300d, 20d, 20d, 270d), false) { }

		#region Getters
		/// <summary>
		/// Used both to format the designation and, in GibLeiste, to find the raster from its
		/// letter by reverse lookup. An unknown value gives an empty letter.
		/// </summary>
		private static string GetRasterTypBez(RasterTypen rasterTyp) {
			switch (rasterTyp) {
				case RasterTypen.A: return "A";
				case RasterTypen.B: return "B";
				case RasterTypen.C: return "C";
				case RasterTypen.D: return "D";
				case RasterTypen.E: return "E";
				default: return "";
			}
		}

		const int STANDARD_LETZTER_ABST = 75;
		/// <summary>
		/// End distance after the last bolt. For raster A it is the first chain entry, which
		/// GibGrundMassketteTypA sets to half the anchor spacing, or 75 when the chain is empty;
		/// every other raster uses 75. Example: A with spacing 270 gives 135.
		/// </summary>
		private static int getLetztAbst(RasterTypen rasterTyp, int[] grundMaKette) {
			switch (rasterTyp) {
				case RasterTypen.A: return grundMaKette.Length > 0 ? grundMaKette[0] : STANDARD_LETZTER_ABST;
				case RasterTypen.B: return STANDARD_LETZTER_ABST;
				case RasterTypen.C: return STANDARD_LETZTER_ABST;
				case RasterTypen.D: return STANDARD_LETZTER_ABST;
				case RasterTypen.E: return STANDARD_LETZTER_ABST;
				default: return STANDARD_LETZTER_ABST;
			}
		}
		private int letztAbst {
			get { return getLetztAbst(RasterTyp, GrundMaKette); }
		}
		#endregion

		/// <summary>
		/// Copies the first nc spacings, then appends while the sum is below minLs, stopping at the
		/// chain end. Example: chain {135,270,270,…}, nc 2, minLs 900: 405, 675, then 945, giving
		/// {135,270,270,270}. With minLs 0 only the nc zone-C spacings remain.
		/// </summary>
		private static int[] Get_MaKette(int[] grundMaKette, double minLs, int nc) {
			List<int> l = new List<int>();

			int abs = 0;
			int li = grundMaKette.Length;
			for (int i = 0; i < nc; i++) {
				l.Add(grundMaKette[i]);
				abs = abs + grundMaKette[i];
			}
			int i2 = nc;
			while (abs < minLs) {
				if (i2 >= li) {
					break;
				}
				l.Add(grundMaKette[i2]);
				abs = abs + grundMaKette[i2];
				i2++;
			}
			return l.ToArray();
		}

		/// <summary>
		/// Skips the zone-C spacings and starts at index nc. It continues while the sum is at most
		/// minLs, so an exact hit adds one more spacing, and it returns null when the base chain
		/// runs out. Example: chain {135,270,…}, nc 2, minLs 540 gives {270,270,270}, sum 810.
		/// </summary>
		private static int[] Get_MaKetteKurz(int[] grundMaKette, double minLs, RasterTypen rt) {
			List<int> l = new List<int>();

			int abs = 0;
			int li = grundMaKette.Length;
			int nc = neuGib_n_c(rt: rt);
			for (int i = nc; abs <= minLs; i++) {
				if (i >= li) 
					return null;
				l.Add(grundMaKette[i]);
				abs = abs + grundMaKette[i];
			}
			return l.ToArray();
		}

		#region Bezeichnung
		/// <summary>
		/// The Sond types share the letters O and U; Standard and any other value give an empty
		/// letter.
		/// </summary>
		private static string gibTypBezeichnung(tBoleTypen leistenTyp) {
			switch (leistenTyp) {
				case tBoleTypen.Bole_F: return "F";
				case tBoleTypen.Bole_O: return "O";
				case tBoleTypen.Bole_U: return "U";
				case tBoleTypen.Bole_O_Sond: return "O";
				case tBoleTypen.Bole_U_Sond: return "U";
				default: return "";
			}
		}

		/// <summary>
		/// Bole_O and both Sond types never carry a cover suffix; Standard, F and U get "-CV" plus
		/// the cover only when it is above 0.
		/// </summary>
		private static string gibBetondeckungBezeichnung(tBoleTypen leistenTyp, int cv) {
			string s = cv > 0 ? "-CV" + cv.ToString() : "";

			switch (leistenTyp) {
				case tBoleTypen.Standard: return s;
				case tBoleTypen.Bole_F: return s;
				case tBoleTypen.Bole_O: return "";
				case tBoleTypen.Bole_U: return s;
				default: return "";
			}
		}

		/// <summary>
		/// Returns an empty suffix whatever the flag.
		/// </summary>
		private static string gibSonderBezeichnung(bool istSonder) {
			return "";
		}

		private static string getBezeichnungLeisten(tBoleTypen leistenTyp, int durchm, int bolzenHoehe, int[] abstandKette, RasterTypen RasterTyp, int cv) {
			string typ = gibTypBezeichnung(leistenTyp: leistenTyp);
			string Bezeichnung1 = typ + " "
								   + durchm.ToString() + "/"
								   + bolzenHoehe.ToString() + "-"
								   + abstandKette.Length.ToString();
			// Passing the position chain as the base chain is sound for raster A, because its
			// first position equals its first spacing.
			int LeistLaenge = getLaenge(abstKette: abstandKette, letztAbst: getLetztAbst(rasterTyp: RasterTyp, grundMaKette: abstandKette));
			string Bezeichnung2 = Bezeichnung1 + "/"
								  + GetRasterTypBez(RasterTyp) + LeistLaenge.ToString();
			string bet = "";
			bet = gibBetondeckungBezeichnung(leistenTyp: leistenTyp, cv: cv);
			string st = gibSonderBezeichnung(istOptAbstTyp(leistenTyp: leistenTyp));

			// Example after the fixed prefix: Bole_O, d 12, height 260, four bolts, raster A,
			// length 1080 gives "BOLE O 12/260-4/A1080". Standard leaves two spaces after BOLE
			// because its letter is empty.
			return "Schöck BOLE " + Bezeichnung2 + bet + st;
		}

		private static bool istOptAbstTyp(tBoleTypen leistenTyp) {
			return leistenTyp == tBoleTypen.Bole_O_Sond || leistenTyp == tBoleTypen.Bole_U_Sond;
		}


		/// <summary>
		/// Erstellt eine Leiste aus bezeichnungstext
		/// </summary>
		/// <param name="bl">Leistenbezeichnungszeile aus Grundriss. Weitere Texte oder Text in der selben Zeile sind erlaubt. 
		/// Erwarteter Text: [Schöck] BOLE[ Leistentyp] [Bolzendurchmesser]/[bolzenhöhe]-[AnzahlderBolzen]/[Rastertyp][Leistenlänge]-CV[Betondeckung]</param>
		/// <returns></returns>
		public static BOLE GibLeiste(string bl) {
			// A fresh default instance receives the parsed values.
			BOLE leist = new BOLE();
			return GibLeiste(bl, leist);
		}


		public static BOLE GibLeiste(string bl, BOLE b) {
			// Text up to and including the first BOLE is dropped, so words before it are ignored;
			// without BOLE the whole line is parsed.
			int i = bl.IndexOf("BOLE");
			if (i >= 0) {
				bl = bl.Substring(i + "BOLE".Length);
			}
			bl = bl.Trim();
			if (bl.Length <= 0) {
				throw new Exception("Falsche Parameter der Leiste");
			}

			// Finds the first digit. When there is none, iNum stays 0 and the type part is empty.
			int iNum = 0;
			for (int j = 0; j < bl.Length; j++) {
				double f;
				if (double.TryParse(bl[j].ToString(), out f)) {
					iNum = j;
					break;
				}
			}

			//Variante F/O/U
			string typ = bl.Remove(iNum).Trim();
			// Picks the first enum value whose letter equals the type part; which of O and O_Sond
			// (or U and U_Sond) wins follows enum value order. If nothing matches, LeistenTyp
			// stays unchanged.
			foreach (tBoleTypen t in Enum.GetValues(typeof(tBoleTypen))) {
				if (gibTypBezeichnung(t) == typ) {
					b.LeistenTyp = t;
					break;
				}
			}

			bl = bl.Substring(iNum);

			//Nummerischen Teil der Bezeichnung trennen
			string[] t2 = bl.Split('/');
			bool alteBez = false;
			if (t2.Length <= 1) {
				throw new Exception("Falsche Parameter der Leiste");
			} else {
				// A dash inside the first slash part, as in 12-260-4, marks the old layout; the
				// current layout has only the diameter there.
				if (t2[0].IndexOf('-') > 0) {
					alteBez = true;
				}
			}
			if (!alteBez) {
				//Hauptteil der Bezeichnung erkennen
				if (t2.Length >= 3) {
					b.Durchm = Convert.ToInt32(t2[0].Trim());
					string[] t3 = t2[1].Split('-');
					if (t3.Length >= 2) {
						b.BolzenHoehe = Convert.ToInt32(t3[0].Trim());
					} else {
						throw new Exception("Falsche Parameter der Leiste");
					}

					// The first character of the third part is the raster letter; an unknown
					// letter leaves RasterTyp unchanged.
					string rt = t2[2].Trim()[0].ToString();
					foreach (RasterTypen r in Enum.GetValues(typeof(RasterTypen))) {
						if (GetRasterTypBez(r) == rt) {
							b.RasterTyp = r;
							break;
						}
					}
					// After RasterTyp, so the zone-C minimum that AnzMan applies is the new raster's.
					b.AnzMan = Convert.ToInt32(t3[1].Trim());

					string[] tt3 = t2[2].Trim().Split('-');

					// Substring(1) drops the raster letter from "A1080", and Substring(2) drops
					// "CV" from "CV25".
					b.LaengeMan = Convert.ToInt32(tt3[0].Trim().Substring(1));
					if (tt3.Length > 1)
						b.CV = Convert.ToInt32(tt3[1].Trim().Substring(2));

					return b;
				} else {
					throw new Exception("Falsche Parameter der Leiste");
				}
			} else {
				return GibLeisteNachAlterBezeichnung(bl, b);
			}
		}

		/// <summary>
		/// Old layout "diameter-height-count/spacing-cover…", where "XL" anywhere in the second
		/// part selects raster E. Example first part 12-260-4: Durchm 12, BolzenHoehe 260, AnzMan
		/// 4. With fewer than two dash parts after the slash, raster, cover and length are left
		/// unchanged.
		/// </summary>
		public static BOLE GibLeisteNachAlterBezeichnung(string nummerischerTeil, BOLE b) {
			//Hauptteil der Bezeichnung erkennen
			string[] t2 = nummerischerTeil.Split('/');
			if (t2.Length >= 2) {
				string[] t3 = t2[0].Split('-');
				if (t3.Length >= 3) {
					b.Durchm = Convert.ToInt32(t3[0].Trim());
					b.BolzenHoehe = Convert.ToInt32(t3[1].Trim());
					b.AnzMan = Convert.ToInt32(t3[2].Trim());
				} else {
					throw new Exception("Falsche Parameter der Leiste");
				}

				string[] t4 = t2[1].Split('-');
				if (t4.Length >= 2) {
					//Leistenlänge und Rastertyp trennen
					double rast = Convert.ToDouble(t4[0].Trim());
					if (t2[1].Contains("XL"))
						b.RasterTyp = RasterTypen.E;
					else
						b.RasterTyp = RasterTypen.A;
					// Again under the new raster, whose zone-C minimum AnzMan applies.
					b.AnzMan = Convert.ToInt32(t3[2].Trim());
					// Text from the first '(' on is dropped before the cover is read. IndexOf
					// gives -1 without one, and Remove(-1) throws ArgumentOutOfRangeException, so
					// a '(' is required.
					int iii = t4[1].IndexOf('(');
					t4[1] = t4[1].Remove(iii);
					string ss1 = t4[1].Replace("XL", "").Trim();
					b.CV = Convert.ToInt32(ss1);
					int[] markette = Get_GrundMaKette(b.RasterTyp, rast, b.BolzenHoehe, b.LeistenTyp);
					int[] k = GetAbstKette(markette);
					// Length is derived: the AnzMan-th bolt position in the chain built from the
					// parsed spacing, plus the end distance.
					b.LaengeMan = k[b.AnzMan - 1] + getLetztAbst(rasterTyp: b.RasterTyp, grundMaKette: markette);
				}
				return b;
			} else {
				throw new Exception("Falsche Parameter der Leiste");
			}
		}

		#endregion		

		/// <summary>
		/// Exact height match first; a height below the first entry gets the first entry, above the
		/// last entry the last one. A height between listed heights without an exact match gives
		/// null.
		/// </summary>
		private static BoleStandards SucheStandard(int bolzHoehe) {
			var ss = standards.Where(st => st.Anker_h == bolzHoehe);
			if (ss.Count() > 0) {
				return ss.First();
			} else if (standards.First().Anker_h > bolzHoehe) {
				return standards.First();
			} else if( standards.Last().Anker_h < bolzHoehe) {
				return standards.Last();
			}else {
				return null;
			}
		}

		public static event AutomVeraenderung bdsred;
		public static event AutomVeraenderung bdserh;

		/// <summary>
		/// Returns the spacing of the last entry, in table order, whose spacing is at most maxAb;
		/// for F, zero spacings are excluded. Without a match it returns maxAb unchanged and leaves
		/// the flag false.
		/// </summary>
		private static double SucheStandardKleinerMax(double maxAb, bool F, out bool standardGefunden) {
			standardGefunden = false;
			var ss = standards.Where(st => F ? st.AnkerAbst_A_BOLE_F <= maxAb && st.AnkerAbst_A_BOLE_F > 0  : st.AnkerAbst_A_Standard <= maxAb);
			if (ss.Count() > 0) {
				standardGefunden = true;
				return F ? ss.Last().AnkerAbst_A_BOLE_F : ss.Last().AnkerAbst_A_Standard;
			}else {
				return maxAb;
			}
		}

		/// <summary>
		/// Mirror of SucheStandardKleinerMax: the first entry whose spacing is at least minAb, or
		/// minAb itself when none exists.
		/// </summary>
		private static double SucheStandardGroesserMin(double minAb, bool F, out bool standardGefunden) {
			standardGefunden = false;
			var ss = standards.Where(st => F ? st.AnkerAbst_A_BOLE_F >= minAb && st.AnkerAbst_A_BOLE_F > 0 : st.AnkerAbst_A_Standard >= minAb);
			if (ss.Count() > 0) {
				standardGefunden = true;
				return F? ss.First().AnkerAbst_A_BOLE_F : ss.First().AnkerAbst_A_Standard ;
			} else {
				return minAb;
			}
		}

		/// <summary>
		/// True only for raster A with a found entry, a spacing equal to that entry's F or standard
		/// column, and Standard availability for the diameter. Diameters other than the six listed
		/// always give false.
		/// </summary>
		private static bool IstStandard(int hoehe, RasterTypen rt, int abst, bool F, int durchm) {
			BoleStandards std = SucheStandard(hoehe);
			if (rt == RasterTypen.A && std != null) {
				if (F ? std.AnkerAbst_A_BOLE_F == abst : std.AnkerAbst_A_Standard == abst) {
					switch (durchm) {
						case 10: if (std.d10 == Liefertyp.Standard) return true;
							break;
						case 12: if (std.d12 == Liefertyp.Standard) return true;
							break;
						case 14: if (std.d14 == Liefertyp.Standard) return true;
							break;
						case 16: if (std.d16 == Liefertyp.Standard) return true;
							break;
						case 20: if (std.d20 == Liefertyp.Standard) return true;
							break;
						case 25: if (std.d25 == Liefertyp.Standard) return true;
							break;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Starts from the table spacing for the height and keeps it within 0.6·dm to 0.75·dm.
		/// Example: dm 400 gives the window 240 to 300. A table spacing of 220 is raised to the
		/// rounded minimum, then to the first table spacing not below it; an oversized one is
		/// lowered to the last table spacing not above the rounded maximum.
		/// </summary>
		private static int[] GibGrundMassketteTypA(int bolzHoehe, double dm, tBoleTypen leistenTyp) {
			const double mxAnk = 0.75;
			const double mnAnk = 0.6;
			bool gefunden = true;
			BoleStandards std = SucheStandard(bolzHoehe);
			double ak = leistenTyp == tBoleTypen.Bole_F ? std.AnkerAbst_A_BOLE_F : std.AnkerAbst_A_Standard;
			if (ak < mnAnk * dm) {
				ak = int_Math.Ceiling(mnAnk * dm, -1);
				ak = SucheStandardGroesserMin(ak, leistenTyp == tBoleTypen.Bole_F, out gefunden);
			}
			if (ak > dm * mxAnk) {
				ak = int_Math.Floor(mxAnk * dm, -1);
				//Abstand auf Standard in die Grenze ziehen, wenn kleiner Abstand vorhanden
				ak = SucheStandardKleinerMax(ak, leistenTyp == tBoleTypen.Bole_F, out gefunden);
			}
			// Sond types ignore the table and always take the rounded 0.75·dm.
			if (istOptAbstTyp(leistenTyp)) {
				ak = int_Math.Floor(mxAnk * dm, -1);
			}
			int[] kette = new int[30];
			// The first entry is half the spacing, truncated. Example: 270 gives {135, 270, 270,
			// …}, and 275 gives 137.
			kette[0] = (int)(ak / 2.0);
			for (int i = 1; i < kette.Length; i++) kette[i] = (int)ak;
			return kette;
		}

		private Bolzen[] ErlBolzenDurchm {
			get {
				return Bolzen.GibBolzenLiefertypen(SucheStandard(BolzenHoehe));
			}
		}


		/// <summary>
		/// Searches for the dm at which bolt anz lands inside laenge minus the end distance. The
		/// length is first raised to what a chain at 0.75·bolzHoehe needs; then st counts down from
		/// round(1.25·h). Example: h 260 starts at 325, and 324 is the first value tried. anz must
		/// lie between 1 and 30.
		/// </summary>
		private static double get_Dm(RasterTypen rt, int laenge, int anz, int bolzHoehe, tBoleTypen leistenTyp) {
			//dm = Nutzhöhe      l = Länge der Leiste    bolHöhe = Bolzenhöhe    anz = Anzahl Bolzen
			//Ermittlung der Masskette:
			int[] markette = Get_GrundMaKette(rt, 0.75 * bolzHoehe, bolzHoehe, leistenTyp);
			int[] abststatic = GetAbstKette(markette); //NOTLÖSUNG: Berechnung mit Standardnutzhöhe
			int ls = abststatic[anz - 1] + getLetztAbst(rt, markette);
			laenge = Math.Max(laenge, ls);
			double st = Math.Round(bolzHoehe * 1.25, 0);

			do {
				st = st - 1;
				markette = Get_GrundMaKette(rt, st, bolzHoehe, leistenTyp);
				abststatic = GetAbstKette(markette);
			} while (abststatic[anz - 1] > (laenge - getLetztAbst(rt, markette)));

			return st;
		}

		/// <summary>
		/// Base chain for a requested length and count: get_Dm finds the dm, then the chain is
		/// built for it.
		/// </summary>
		private static int[] Get_GrundMaKette(RasterTypen rt, int laenge, int anz, int bolzHoehe, tBoleTypen leistenTyp) {
			double dmm = get_Dm(rt, laenge, anz, bolzHoehe, leistenTyp);
			int[] gmk = Get_GrundMaKette(rt, dmm, bolzHoehe, leistenTyp);
			return gmk;
		}

		#region Getters

		int laengeMan;
		[Category(EingMan), Description("Gewünschte Länge der Leiste [mm]")]
		private int LaengeMan {
			get {
				return laengeMan;
			}
			set {
				if (laengeMan != value) {
					laengeMan = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.LaengeMan)));
				}
			}
		}

		int anzMan;
		[Category(EingMan), Description("Gewünschte Anzahl der Bolzen in der Leiste")]
		private int AnzMan {
			get {
				return anzMan;
			}
			set {
				// Never below the zone-C count of the current raster. Example: raster D turns a
				// requested 2 into 3.
				value = Math.Max(value, neuGib_n_c(rt: RasterTyp));
				if (anzMan != value) {
					anzMan = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(PropNamGet<BOLE>.GetName(x => x.AnzMan)));
				}
			}
		}

		private int[] GrundMassKetteMan {
			// Uses the dm that get_Dm solves for LaengeMan and AnzMan instead of the stored dm.
			get { return Get_GrundMaKette(rt: RasterTyp, laenge: LaengeMan, anz: AnzMan, bolzHoehe: BolzenHoehe, leistenTyp: LeistenTyp); }
		}

		[Category(EingMan), Description("Die Abstände zwischen den Bolzen in der Leiste [mm], die aufgrund der gewünschten Anzahl der Bolzen und Leistenlänge ermittelt wurden")]
		public int[] MassKettMan {
			// Takes AnzMan spacings, then appends while the sum plus the end distance stays below
			// LaengeMan, capped at the 30 base entries.
			get {
				List<int> l = new List<int>();

				int abs = 0;
				int[] gmk = GrundMassKetteMan;
				for (int i = 0; i < AnzMan; i++) {
					abs = abs + gmk[i];
					l.Add(gmk[i]);
				}
				int i2 = AnzMan;
				while (abs + getLetztAbst(rasterTyp: RasterTyp, grundMaKette: gmk) < LaengeMan) {
					if (i2 >= gmk.Length) {
						break;
					}
					l.Add(gmk[i2]);
					abs = abs + gmk[i2];
					i2++;
				}
				return l.ToArray();
			}
		}

		[Category(EingMan), Description("Die Abstände der Bolzen vom Anfang der Leiste [mm], die aufgrund der gewünschten Anzahl der Bolzen und Leistenlänge ermittelt wurden")]
		public int[] AbstKettMan {
			get {
				return GetAbstKette(masskette: MassKettMan);
			}
		}

		/// <summary>
		/// Same format as BezeichnungLeiste, but built on the manual chain; hidden from property
		/// browsers.
		/// </summary>
		[Browsable(false),
		Category("Manuell - Leiste"),
		Description("Die Bezeichnung der BOLE Leiste, die aufgrund der gewünschten Anzahl der Bolzen und Leistenlänge ermittelt wurde")]
		public string BezeichnungLeisteMan {
			get {
				return getBezeichnungLeisten(
					leistenTyp: LeistenTyp,
					durchm: Durchm,
					bolzenHoehe: BolzenHoehe,
					abstandKette: AbstKettMan,
					RasterTyp: RasterTyp,
					cv: CV
				);
			}
		}

		/// <summary>
		/// Builds 30 base spacings from dm; the first 2 (B, C) or 3 (D, E) are the zone-C spacings.
		/// An unlisted raster leaves all zeros.
		/// </summary>
		private static int[] Get_GrundMaKette(RasterTypen rt, double dm, int bolzHoehe, tBoleTypen art) {
			int[] MaKette = new int[30]; //staitisch alle Gundmaße ableiten

			int rd;
			switch (rt) {
				case RasterTypen.A:
					MaKette = GibGrundMassketteTypA(bolzHoehe: bolzHoehe, dm: dm, leistenTyp: art);
					break;
				case RasterTypen.B:
					// Example dm 400 before rounding: B gives 120 and 200, then 300 repeated; C
					// gives 120 and 200, then 200; D gives 120, 100 and 100, then 200; E gives 150
					// three times, then 200.
					MaKette[0] = (int)int_Math.Round(0.3 * dm, -1);
					MaKette[1] = (int)int_Math.Round(0.5 * dm, -1);
					rd = (int)int_Math.Round(0.75 * dm, -1);
					for (int i = 2; i < MaKette.Length; i++) MaKette[i] = rd;
					break;
				case RasterTypen.C:
					MaKette[0] = (int)int_Math.Round(0.3 * dm, -1);
					MaKette[1] = (int)int_Math.Round(0.5 * dm, -1);
					rd = (int)int_Math.Round(0.5 * dm, -1);
					for (int i = 2; i < MaKette.Length; i++) MaKette[i] = rd;
					break;
				case RasterTypen.D:
					MaKette[0] = (int)int_Math.Round(0.3 * dm, -1);
					MaKette[1] = (int)int_Math.Round(0.25 * dm, -1);
					MaKette[2] = (int)int_Math.Round(0.25 * dm, -1);
					rd = (int)int_Math.Round(0.5 * dm, -1);
					for (int i = 3; i < MaKette.Length; i++) MaKette[i] = rd;
					break;
				case RasterTypen.E:
					MaKette[0] = (int)int_Math.Round(0.375 * dm, -1);
					MaKette[1] = (int)int_Math.Round(0.375 * dm, -1);
					MaKette[2] = (int)int_Math.Round(0.375 * dm, -1);
					rd = (int)int_Math.Round(0.5 * dm, -1);
					for (int i = 3; i < MaKette.Length; i++) MaKette[i] = rd;
					break;
			}
			return MaKette;
		}

		/// <summary>
		/// These counts match the number of leading zone-C spacings in Get_GrundMaKette; an
		/// unlisted raster gives 0.
		/// </summary>
		private static int neuGib_n_c(RasterTypen rt) {
			switch (rt) {
				case RasterTypen.A: return 2;
				case RasterTypen.B: return 2;
				case RasterTypen.C: return 2;
				case RasterTypen.D: return 3;
				case RasterTypen.E: return 3;
			}
			return 0;
		}

		private int[] GrundMaKette {
			// Reads dm, BolzenHoehe and LeistenTyp on every access, so a read can also trigger the
			// F-to-U switch.
			get { return Get_GrundMaKette(RasterTyp, dm, BolzenHoehe, LeistenTyp); }
		}

		/// <summary>
		/// Running sums of the spacings. Example: {135,270,270,270} gives {135,405,675,945}; an
		/// empty chain gives an empty array.
		/// </summary>
		private static int[] GetAbstKette(int[] masskette) {
			int[] abks = new int[masskette.Length];
			int s = 0;
			for (int i = 0; i < abks.Length; i++) {
				s = s + masskette[i];
				abks[i] = s;
			}
			return abks;
		}
		#endregion

		public event PropertyChangedEventHandler PropertyChanged;
		internal static int[,] rastliste = { { 130, 100 }, { 140, 100 }, { 150, 110 }, { 160, 120 }, { 170, 120 }, { 180, 130 }, { 190, 140 },
			{ 200, 140 }, { 210, 160 }, {220, 160},	{ 230, 170 }, { 240,170}, { 250, 190}, { 260, 190}, { 270, 200}, { 280, 200}, { 290, 210},
			{300, 210}, {310, 230}, {320, 230}, {330, 240}, { 340, 240}, { 350, 250}, { 360, 250}, { 370, 270}, { 380, 270}, { 390, 280}, { 400, 280},
			{ 410, 310}, {420, 310}, {430, 320}, {440, 320}, {450, 340}, {460, 340}, {470, 350}, {480, 350}, {490, 360}, {500, 360}, {510, 380},
			{ 520, 380}, {530, 400}, {540, 400}, {550, 410}, { 560, 410}, {570, 420}, {580, 420}, {590, 440}, {600, 440}, {610, 460}, { 620, 460},
			{ 630, 470}, {640, 480}, { 650, 480}, {660, 480}, { 670, 500}, {680, 500}, { 690, 520}, {700, 520}, { 710, 540}, { 720, 540}, { 730, 540},
			{ 740, 560}, { 750, 560}, {760, 560}, {770, 580}, {780, 580}, {790, 580}, {800, 600}, {810, 600}, {820, 600}, { 830, 620}, { 840, 620},
			{ 850, 640}, {860, 640}, {870, 660}, {880, 660}, { 890, 660}, {900, 660}, {910, 680}, {920, 680}, { 930, 680}, { 940, 700}, { 950, 700},
			{ 960, 720}, {970, 720}, {980, 720}, { 990, 740}, {1000, 740}, { 1010, 740}, {1020,760}, {1030, 760}, {1040, 780}, { 1050, 780}, { 1060, 780},
			{ 1070, 800}, { 1080, 800}, {1090, 800}, {1100, 820}, {1110, 820}, {1120, 840}, {1130, 840}, {1140, 840}, {1150, 860}, {1160, 860},
			{ 1170, 860}, {1180, 880}, { 1190, 880}, {1200, 900}, {1210, 900}, {1220, 900}, { 1230, 920}, { 1240, 920}, {1250, 920}, { 1260, 940}, { 1270, 940},
			{1280, 960}, {1290, 960}, { 1300, 960}, { 1310, 980}, {1320, 980}, {1330, 980}, { 1340, 1000}, { 1350, 1000}, { 1360, 1000}, {1370, 1000}, { 1380, 1040},
			{1390, 1040}, {1400, 1040}, { 1410, 1040}, { 1420, 1040}, {1430, 1080}, { 1440, 1080}, { 1450, 1080}, { 1460, 1080}, {1470, 1100}, {1480, 1100},
			{1490, 1100}, {1500, 1100}, { 1510, 1100}, {1520, 1140}, {1530, 1140}, { 1540, 1140}, {1550, 1140}, {1560, 1140}, { 1570, 1180}, { 1580, 1180},
			{ 1590, 1180}, {1600, 1200}, { 1610, 1200}, {1620, 1200}, {1630, 1200}, { 1640, 1200}, {1650, 1240}, {1660, 1240}, {1670, 1240}, { 1680, 1240},
			{ 1690, 1240}, { 1700, 1280}, { 1710, 1280}, {1720, 1280}, {1730, 1280}, { 1740, 1280}, {1750, 1280}, { 1760, 1320}, {1770, 1320}, { 1780, 1320},
			{1790, 1320}, { 1800, 1320}, { 1810, 1360}, {1820, 1360}, {1830, 1360}, { 1840, 1360}, { 1850, 1360}, { 1860, 1360}, {1870, 1400}, { 1880, 1400},
			{ 1890, 1400}, { 1900, 1400}, {1910, 1400}, {1920, 1440}, { 1930, 1440}, {1940, 1440}, { 1950, 1440}, { 1960, 1440}, {1970, 1480}, { 1980, 1480},
			{ 1990, 1480}, {2000, 1500}, {2010, 1500}, {2020, 1500}, { 2030, 1500}, { 2040, 1500}, {2050, 1500}, {2060, 1540}, {2070, 1540}, { 2080, 1540},
			{2090, 1540}, {2100, 1540}, { 2110, 1540}, { 2120, 1580}, {2130, 1580}, { 2140, 1600}, { 2150,1600}, {2160, 1600}, { 2170, 1600}, { 2180, 1600},
			{2190, 1600}, { 2200, 1600}, { 2210, 1600}, { 2220, 1660}, { 2230, 1660}, { 2240, 1660}, { 2250, 1660}, {2260, 1660}, { 2270, 1700}, { 2280, 1700},
			{2290, 1700}, { 2300, 1700}, { 2310, 1700}, { 2320, 1700}, { 2330, 1700}, { 2340, 1700}, { 2350, 1760}, { 2360, 1760}, { 2370, 1760}, { 2380, 1760},
			{2390, 1760}, { 2400, 1800}, { 2410, 1800}, {2420, 1800}, { 2430, 1800}, { 2440, 1800}, {2450, 1800}, { 2460, 1800}, {2470, 1800}, { 2480, 1860},
			{2490, 1860}, { 2500, 1860}, { 2510, 1860}, { 2520, 1860}, { 2530, 1860}, { 2540, 1900}};

		public static class PropNamGet<T> {
			/// <summary>
			/// Returns the member name from a lambda such as x =&gt; x.Durchm, giving "Durchm", so
			/// the event names follow the properties. Any body that is not a member access throws
			/// InvalidOperationException.
			/// </summary>
			public static string GetName<R>(Expression<Func<T, R>> expr) {
				MemberExpression member = expr.Body as MemberExpression;
				if (member == null)
					throw new InvalidOperationException("Expression must be of member access");
				return member.Member.Name;
			}
		}
	}
}
