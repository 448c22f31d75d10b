/*
 * Builds the plan-view graphics for the openings of aktPos and for the outline contours taken from
 * the calculation result, and attaches them to the shared containers GrDraufsGrafik and
 * GrDraufsErgebn. Most steps first set static defaults such as DrawObj.DefaultPen or
 * Bemassung.Defaultscale, then create their elements, then call DefaultUndo, so each element takes
 * whatever default is set when it is made and the order of these calls matters. ZeichneOeffnAlle
 * redraws outlines, direction lines, axis crosses and the dimensions of the selected opening. The
 * result drawers turn U_kr element lists into lines and arcs through _Zeichnen_U, and
 * _ZeichneUaMass writes the rounded contour extents back into aktPos.DN.
 */
using Ixlavio.Bole.Nachweis;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using FendeTix;
using static HLControlsLib.HLGrPa;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Zusammenfassung für Form1.
	/// </summary>
	public partial class frm_main : Form
	{

		#region Variable declaration block

		/// <summary>
		/// Current position whose openings, sizes and results are drawn; the drawing methods read
		/// it without a null check, so it must be set before any of them runs.
		/// </summary>
		public Posit aktPos;
        /// <summary>
        /// Its mitBOLE flag chooses whether grUa or grUo is drawn and dimensioned; its mitVBN flag
        /// adds a third entry to the legend.
        /// </summary>
        public RegPos regPos;
		#endregion

		#region regions

		#region Odd
		/// <summary>
		/// Funktion zur Erzeugung der Grapfik des Öffnungsvektors für die Öffnung Öffn.
		/// </summary>
		/// <param name="Oeffn">Zu zeichnende Öffnung</param>
		/// <returns>Ergebnisobjekt</returns>
		public DrawObj _ZeichneOeffnVekt(Oeffnung Oeffn)
			{
				// Draws two lines from the origin, one along Ve_An_l10000 and one along
				// Ve_En_l10000, each cut off where it leaves a box of half the width and half the
				// height of reg.DraufsichtGroesse.
				DrawObj GrOV = new DrawObj();
				PunktD EP_0;
				PunktD EP_E;
				Linie VLin1;
				Linie VLin2;

				double Abs_X_L = reg.DraufsichtGroesse.Width / 2;
				double Abs_Y_L = reg.DraufsichtGroesse.Height / 2;
				// AbsFakt_L is the distance along angle wi_An at which x reaches the half width,
				// and AbsFakt_LM the distance at which y reaches the half height; the smaller one
				// is where the ray leaves the box. Example: width 200, height 100, angle 0 gives
				// 100/cos 0 = 100 and 50/sin 0 = infinity, so the length is 100.
				double AbsFakt_L = Math.Abs(Abs_X_L / Math.Cos(Oeffn.wi_An));

				double Abs_X_LM = reg.DraufsichtGroesse.Width / 2;
				double Abs_Y_LM = reg.DraufsichtGroesse.Height / 2;
				double AbsFakt_LM = Math.Abs(Abs_Y_LM / Math.Sin(Oeffn.wi_An));
				
				double Abs_XY_L = FendeTix.HL_Math.min(new double[] { Math.Abs(AbsFakt_LM), Math.Abs(AbsFakt_L) });

				EP_0 = new PunktD(0, 0);
				Vektor VVektAn = Oeffn.Ve_An_l10000;
				// Multiplying the stored vector by Abs_XY_L / 10000 scales its length by that
				// factor, and the result becomes the line's end point.
				EP_E = (FendeTix.HL_GeomPV.Vekt_Multip(VVektAn, Abs_XY_L / 10000)).ToPunktD();
				VLin1 = new Linie(EP_0, EP_E);

				Abs_X_L = reg.DraufsichtGroesse.Width / 2;
				Abs_Y_L = reg.DraufsichtGroesse.Height / 2;
				AbsFakt_L = Math.Abs(Abs_X_L / Math.Cos(Oeffn.wi_En));

				Abs_X_LM = reg.DraufsichtGroesse.Width / 2;
				Abs_Y_LM = reg.DraufsichtGroesse.Height / 2;
				AbsFakt_LM = Math.Abs(Abs_Y_LM / Math.Sin(Oeffn.wi_En));

				Abs_XY_L = FendeTix.HL_Math.min(new double[] { Math.Abs(AbsFakt_LM), Math.Abs(AbsFakt_L) });

				EP_0 = new PunktD(0, 0);
				Vektor VVektEn = Oeffn.Ve_En_l10000;
				EP_E = (FendeTix.HL_GeomPV.Vekt_Multip(VVektEn, Abs_XY_L / 10000)).ToPunktD();
				VLin2 = new Linie(EP_0, EP_E);

				// The two lines go into a child DrawObj built with GrOV, which is then nested in
				// GrOV.DO, so the caller gets one group per opening.
				DrawObj G = new DrawObj(GrOV);
				G.AddElem(VLin1);
				G.AddElem(VLin2);
				GrOV.DO.Add(G);
				return GrOV;
			}
		
		/// <summary>
		/// Funktion zur Erzeugung der Grapfik der Achskreuze für die Öffnung Öffn.
		/// </summary>
		/// <param name="Oeffn">Zu zeichnende Öffnung</param>
		/// <returns>Ergebnisobjekt</returns>
		public DrawObj _ZeichneOeffnAchs(Oeffnung Oeffn)
		{
			// Draws a cross through V0. A round opening uses arms of Durchm/1.6 on each side, 25 %
			// longer than the radius; for diameter 100 each arm is 62.5 against a radius of 50.
			// Any other opening is cast to Oeffn_Reck.
			DrawObj GrOA = new DrawObj();
			PunktD EP1, EP2, EP3, EP4;
			Linie LinX, LinY;
			if (Oeffn is Oeffn_Rund)
			{
				Oeffn_Rund OffnR = Oeffn as Oeffn_Rund;
				EP1 = new PunktD(OffnR.V0.X - OffnR.Durchm / 1.6, OffnR.V0.Y);
				EP2 = new PunktD(OffnR.V0.X + OffnR.Durchm / 1.6, OffnR.V0.Y);
				EP3 = new PunktD(OffnR.V0.X, OffnR.V0.Y - OffnR.Durchm / 1.6);
				EP4 = new PunktD(OffnR.V0.X, OffnR.V0.Y + OffnR.Durchm / 1.6);
			}
			else
            {
				Oeffn_Reck OffnR = Oeffn as Oeffn_Reck;
				// Both the horizontal and the vertical arm use Breite/1.8; for Breite 90 each arm
				// is 50, which is 5 beyond the side edges.
				EP1 = new PunktD(OffnR.V0.X - OffnR.Breite / 1.8, OffnR.V0.Y);
				EP2 = new PunktD(OffnR.V0.X + OffnR.Breite / 1.8, OffnR.V0.Y);
				EP3 = new PunktD(OffnR.V0.X, OffnR.V0.Y - OffnR.Breite / 1.8);
				EP4 = new PunktD(OffnR.V0.X, OffnR.V0.Y + OffnR.Breite / 1.8);
			}
            LinX = new Linie(EP1, EP2);
			LinY = new Linie(EP3, EP4);
			GrOA.AddElem(LinX);
			GrOA.AddElem(LinY);
			return GrOA;
		}

		/// <summary>
		/// Funktion zur Erzeugung der Grapfik der Maße für die Öffnung Öffn.
		/// </summary>
		/// <param name="Oeffn">Zu vermessende Öffnung</param>
		public void _ZeichneOeffnMass(Oeffnung Oeffn)
		{
			// Scale is the larger of St_a and St_b plus twice maxOffnAbst, divided by 700.
			// Example: St_a 500, St_b 300, maxOffnAbst 100 gives (500 + 200) / 700 = 1.
			double scal = (aktPos.St_a <= aktPos.St_b) ? aktPos.St_b : aktPos.St_a;
			scal = (scal + aktPos.maxOffnAbst * 2) / 700;
			Bemassung.Defaultscale = (float)scal;
			DrawObj.DefaultPen = new Pen(Color.Gray, 1);
			// grOeffnMass is a new object on each call and is appended to grOeffn at the end, so
			// grOeffn must have been cleared first or older dimensions remain.
			grOeffnMass = new DrawObj();
			double XY1, XY2;

			// XY1 and XY2 are the offsets of the dimension lines: half the opening size divided by
			// the scale, plus 50. A round opening of diameter 200 at scale 1 gives 150 for both.
			double Abstand1 = 50, Abstand2 = 50;
			if (Oeffn is Oeffn_Rund)
			{
				XY2 = (Oeffn as Oeffn_Rund).Durchm / 2 / scal + Abstand2;
				XY1 = XY2;
			}
			else
            {
				XY2 = (Oeffn as Oeffn_Reck).Hoehe / 2 / scal + Abstand2;
				XY1 = (Oeffn as Oeffn_Reck).Breite / 2 / scal + Abstand1;
			}
			// An opening below the x axis gets its X dimension mirrored to the other side, pushed
			// 1.4 text heights further out; on the x side, only non-negative positions get that
			// text-height shift.
			if (Oeffn.V0.Y < 0)
			{
				XY2 = -XY2-HLControlsLib.HLGrPa.Bemassung.DefaultTextHoehe*1.4;
				Abstand2 = -Abstand2;
			}
			if (Oeffn.V0.X < 0)
            {
				XY1 = -XY1;
				Abstand1 = -Abstand1;
			} else XY1 = XY1 + HLControlsLib.HLGrPa.Bemassung.DefaultTextHoehe * 1.4;
			DrawObj BO;
			
			// With OffnMassAchsZeichn set, the center is dimensioned against both axes; otherwise
			// the opening's own width, and for rectangles also its height, is dimensioned.
			if (reg.Offnreg.OffnMassAchsZeichn)
			{
				BO = new Bemassung(Oeffn.V0.ToPunktD(), new PunktD(0, Oeffn.V0.Y), Bemassung.tMassRicht.X, XY2);
				// reg.Offnreg.rotesMass picks the single dimension drawn bold in a 2-wide red pen.
				if (reg.Offnreg.rotesMass == reg.Offnreg.RotesMass.AchsX)
				{
					Bemassung BOF = (BO as Bemassung);
					BOF.font = new Font(BOF.font, FontStyle.Bold);
					BOF.pen = new Pen(Color.Red, 2);
				}
				grOeffnMass.AddElem(BO);
				BO = new Bemassung(Oeffn.V0.ToPunktD(), new PunktD(Oeffn.V0.X, 0), Bemassung.tMassRicht.Y, -XY1);
				if (reg.Offnreg.rotesMass == reg.Offnreg.RotesMass.AchsY)
				{
					Bemassung BOF = (BO as Bemassung);
					BOF.font = new Font(BOF.font, FontStyle.Bold);
					BOF.pen = new Pen(Color.Red, 2);
				}
				grOeffnMass.AddElem(BO);
			}
			else
            {
				if (Oeffn is Oeffn_Reck)
				{
					Oeffn_Reck FOeffn = Oeffn as Oeffn_Reck;
					PunktD P1 = (FendeTix.HL_GeomPV.Vekt_Addit(new Vektor[] { FOeffn.V0, new Vektor(-FOeffn.Breite / 2, 0) })).ToPunktD();
					PunktD P2 = (FendeTix.HL_GeomPV.Vekt_Addit(new Vektor[] { FOeffn.V0, new Vektor(FOeffn.Breite / 2, 0) })).ToPunktD();
					BO = new Bemassung(P1, P2, Bemassung.tMassRicht.X, XY2);
					grOeffnMass.AddElem(BO);
					// Keeps the width dimension because BO is reused for the height, and the
					// highlight for Breit is applied after both have been added.
					Bemassung BOBreit = (BO as Bemassung);

					PunktD P3 = (FendeTix.HL_GeomPV.Vekt_Addit(new Vektor[] { FOeffn.V0, new Vektor(0, -FOeffn.Hoehe / 2) })).ToPunktD();
					PunktD P4 = (FendeTix.HL_GeomPV.Vekt_Addit(new Vektor[] { FOeffn.V0, new Vektor(0, FOeffn.Hoehe / 2) })).ToPunktD();
					BO = new Bemassung(P3, P4,Bemassung.tMassRicht.Y, -XY1);
					grOeffnMass.AddElem(BO);

					if (reg.Offnreg.rotesMass == reg.Offnreg.RotesMass.Breit)
					{
						BOBreit.font = new Font(BOBreit.font, FontStyle.Bold);
						BOBreit.pen = new Pen(Color.Red, 2);
					}
					if (reg.Offnreg.rotesMass == reg.Offnreg.RotesMass.Hoehe)
					{
						Bemassung BOF = (BO as Bemassung);
						BOF.font = new Font(BOF.font, FontStyle.Bold);
						BOF.pen = new Pen(Color.Red, 2);
					}
				}
				else
				{
					// A round opening gets only one diameter dimension, so the Hoehe highlight has
					// nothing to act on here.
					Oeffn_Rund FOeffn = Oeffn as Oeffn_Rund;
					PunktD P1 = (FendeTix.HL_GeomPV.Vekt_Addit(new Vektor[] { FOeffn.V0, new Vektor(-FOeffn.Durchm / 2, 0) })).ToPunktD();
					PunktD P2 = (FendeTix.HL_GeomPV.Vekt_Addit(new Vektor[] { FOeffn.V0, new Vektor(FOeffn.Durchm / 2, 0) })).ToPunktD();
					BO = new Bemassung(P1, P2, Bemassung.tMassRicht.X, XY2);
					grOeffnMass.AddElem(BO);
					if (reg.Offnreg.rotesMass == reg.Offnreg.RotesMass.Breit)
					{
						Bemassung BOF = (BO as Bemassung);
						BOF.font = new Font(BOF.font, FontStyle.Bold);
						BOF.pen = new Pen(Color.Red, 2);
					}
				}
			}
			Bemassung B1 = null;
			Bemassung B2 = null;
			PunktD P10 = null;
			PunktD P11 = null;
			PunktD P12 = null;
			PunktD P13 = null;
			// The sko* coordinates are shifted by half of st_Width or st_Height. P10 and P12 lie
			// at plus or minus that half, so each of these dimensions runs from an outer line to
			// the point chosen by reg.ofMX or reg.ofMY.
			double st_Width = aktPos.st_Width / 2;
			double skouX = st_Width + Oeffn.skou_X;
			double skomX = st_Width + Oeffn.skom_X;
			double skooX = st_Width + Oeffn.skoo_X;
			double st_Height = aktPos.st_Height / 2;
			double skouY = st_Height + Oeffn.skou_Y;
			double skomY = st_Height + Oeffn.skom_Y;
			double skooY = st_Height + Oeffn.skoo_Y;

			// Cases starting with "sk" start at +st_Width and those starting with "su" start at
			// -st_Width; every X dimension lies at height skomY. If no case matches, P10 and P11
			// stay null.
			switch (reg.ofMX)
			{
				case reg.OfregX.skouX: P10 = new PunktD(st_Width, skomY); P11 = new PunktD(skouX, skomY); break;
				case reg.OfregX.skomX: P10 = new PunktD(st_Width, skomY); P11 = new PunktD(skomX, skomY); break;
				case reg.OfregX.skooX: P10 = new PunktD(st_Width, skomY); P11 = new PunktD(skooX, skomY); break;
				case reg.OfregX.suooX: P10 = new PunktD(-st_Width, skomY); P11 = new PunktD(skooX, skomY); break;
				case reg.OfregX.suomX: P10 = new PunktD(-st_Width, skomY); P11 = new PunktD(skomX, skomY); break;
				case reg.OfregX.suouX: P10 = new PunktD(-st_Width, skomY); P11 = new PunktD(skouX, skomY); break;
			}
			// Likewise for Y: every Y dimension lies at x = skomX, and the case picks the sign of
			// the start and which sko*_Y value it ends on.
			switch (reg.ofMY)
			{
				case reg.OfregY.skouY: P12 = new PunktD(skomX, st_Height); P13 = new PunktD(skomX, skouY); break;
				case reg.OfregY.skomY: P12 = new PunktD(skomX, st_Height); P13 = new PunktD(skomX, skomY); break;
				case reg.OfregY.skooY: P12 = new PunktD(skomX, st_Height); P13 = new PunktD(skomX, skooY); break;
				case reg.OfregY.suooY: P12 = new PunktD(skomX, -st_Height); P13 = new PunktD(skomX, skooY); break;
				case reg.OfregY.suomY: P12 = new PunktD(skomX, -st_Height); P13 = new PunktD(skomX, skomY); break;
				case reg.OfregY.suouY: P12 = new PunktD(skomX, -st_Height); P13 = new PunktD(skomX, skouY); break;
			}
			// These two dimensions sit 30 away from the XY2 and XY1 offsets used for the size
			// dimensions.
			B1 = new Bemassung(P10, P11, Bemassung.tMassRicht.X, XY2 - 30);
			B2 = new Bemassung(P12, P13, Bemassung.tMassRicht.Y, -XY1 + 30);
			if (B1 != null)
			{
				if (reg.Offnreg.rotesMass == reg.Offnreg.RotesMass.ZMassX)
				{
					B1.font = new Font(B1.font, FontStyle.Bold);
					B1.pen = new Pen(Color.Red, 2);
				}
				grOeffnMass.AddElem(B1);
			}
			if (B2 != null)
			{
				if (reg.Offnreg.rotesMass == reg.Offnreg.RotesMass.ZMassY)
				{
					B2.font = new Font(B2.font, FontStyle.Bold);
					B2.pen = new Pen(Color.Red, 2);
				}
				grOeffnMass.AddElem(B2);
			}

			// DefaultUndo runs only after all dimensions exist, because each of them takes the
			// gray default pen set at the top.
			DrawObj.DefaultUndo();
			grOeffn.AddElem(grOeffnMass);
		}

		#endregion Odd

		#region ZeichneOeffn

		/// <summary>
		/// Funktion zur Erzeugung der Grafik des Umrisses der Öffnung Oeffn (mit dem aktuellen DefaultPen).
		/// </summary>
		public DrawObj _ZeichneOeffn(Oeffnung Oeffn)
		{
			// The outline takes the current DrawObj.DefaultPen, so the caller chooses the colour.
			// A circle uses the radius Durchm/2, and a rectangle is built from V0, Breite and
			// Hoehe.
			DrawObj GrO = new DrawObj();
			if (Oeffn is Oeffn_Rund)
				GrO.AddElem(new Kreis(Oeffn.V0.ToPunktD(), (Oeffn as Oeffn_Rund).Durchm / 2));
			else
			{
				Oeffn_Reck OffnR = Oeffn as Oeffn_Reck;
				GrO.AddElem(new Rechteck(OffnR.V0.ToPunktD(), OffnR.Breite, OffnR.Hoehe));
			}
			return GrO;
		}

		/// <summary>
		/// Funktion zur Erzeugung der Grapfik der Öffnungsvektoren
		/// und anschließende Zeichnung dieser auf das entsprechende Blatt
		/// </summary>
		private void ZeichneOeffnAlle()
		{
			// Resets all opening groups and the selection, because the groups are rebuilt in full
			// below.
			grOeffn.Clear();
			grOeffnVekt.Clear();
			grOeffnAchs.Clear();
			grOeffn.SelIndex = -1;

			Pen P;
			DrawObj.DefaultPen = new Pen(Color.DarkOrange, 1.5f);
			// Active openings are added first in orange and inactive ones after in gray. Each
			// inactive one is inserted at its own list position, so the index in grOeffn.DO
			// matches aktPos.Oeffn.
			for (int i = 0; i < aktPos.Oeffn.Count; i++)
			{
				if (aktPos.Oeffn[i].Aktiv)
				{
					DrawObj g = _ZeichneOeffn(aktPos.Oeffn[i]);
					grOeffn.DO.Add(g);
				}
			}
			DrawObj.DefaultPen = new Pen(Color.Gray, 1f);
			for (int i = 0; i < aktPos.Oeffn.Count; i++)
			{
				if (!aktPos.Oeffn[i].Aktiv)
				{
					grOeffn.DO.Insert(i, _ZeichneOeffn(aktPos.Oeffn[i]));
				}
			}
			// Direction lines are drawn only for active openings, with a dashed orange pen, and
			// are nested in grOeffn after the outlines.
			P = new Pen(Color.Orange, 1f);
			P.DashStyle = DashStyle.Dash;
			DrawObj.DefaultPen = P;
			for (int i = 0; i < aktPos.Oeffn.Count; i++)
			{
				if (aktPos.Oeffn[i].Aktiv)
				{
					DrawObj g2 = _ZeichneOeffnVekt(aktPos.Oeffn[i]);
					grOeffnVekt.DO.Add(g2);
				}
			}
			grOeffn.AddElem(grOeffnVekt);
			P = new Pen(Color.Gray, 1f);
			P.DashStyle = DashStyle.DashDot;
			P.DashPattern = DashDotStyle_Kurz;
			DrawObj.DefaultPen = P;
			// Axis crosses are drawn for every opening, active or not, with a short gray dash-dot
			// pen.
			for (int i = 0; i < aktPos.Oeffn.Count; i++)
			{
				DrawObj g2 = _ZeichneOeffnAchs(aktPos.Oeffn[i]);
				grOeffnAchs.DO.Add(g2);
			}
			grOeffn.AddElem(grOeffnAchs);
			// reg.OffnSelIndex indexes aktPos.Oeffn directly, so it must be below its Count. A
			// negative value clears the dimensions instead.
			if (reg.OffnSelIndex >= 0) _ZeichneOeffnMass(aktPos.Oeffn[reg.OffnSelIndex]);
			else grOeffnMass.Clear();
			DrawObj.DefaultUndo();
			// The selection is set only after rebuilding, since the outline index equals the
			// opening's list index.
			grOeffn.SelIndex = reg.OffnSelIndex;
			GrDraufsGrafik.AddElem(grOeffn);
		}
		#endregion ZeichneOeffn

		#region _Zeichnen_U
		/// <summary>
		/// Funktion zur Erzeugung der Grafik des (Löse-)-Randes des Betonkörper mit vereinfachter Spannungsverteilung, also von
		/// - Linie
		/// - Bogen
		///
		/// Als Parameter wird der aktuelle Löserandkörper und ein Schalter, ob die Spannungsresutante für die Öffnung
		/// mitgezeichnet werden soll, übergeben
		/// </summary>
		private DrawObj _Zeichnen_U(U_kr U, bool mitOffn, bool mitSchub, bool mitRand, bool Verbinden)
		{
			// A null U gives an empty DrawObj. Otherwise each element of EL_List_U that passes the
			// filter becomes a Bogen, from MtlPkt, AnfPkt and EndPkt, or a Linie; elements of any
			// other type add nothing.
			DrawObj GrU = new DrawObj();

			if (U != null)
			{
				IList<U_kr.Elem_ukr> Lis = U.EL_List_U;
				bool VB = Verbinden;
				for (int i = 0; i < Lis.Count; i++)
				{
					// Opening elements are kept only with mitOffn, and border elements only with
					// mitRand. Elements without typ_durchst are dropped unless mitSchub is set.
					if ((!Lis[i].typ_offn | mitOffn) && (Lis[i].typ_durchst | mitSchub) && (!Lis[i].typ_Rand | mitRand))
					{
						if (Lis[i] is U_kr.Bogen_ukr)
						{
							U_kr.Bogen_ukr pBogen = Lis[i] as U_kr.Bogen_ukr;
							Bogen FormBogen = new Bogen(pBogen.MtlPkt, pBogen.AnfPkt, pBogen.EndPkt);
							GrU.AddElem(FormBogen, VB);
						}
						if (Lis[i] is U_kr.Linie_ukr)
						{
							U_kr.Linie_ukr pLinie = Lis[i] as U_kr.Linie_ukr;
							Linie FormLinie = new Linie(pLinie.AnfPkt, pLinie.EndPkt);
							GrU.AddElem(FormLinie, VB);
						}

					}
					VB = Verbinden;
				}
			}
			return GrU;
		}

		/// <summary>
		/// Short form with mitRand and Verbinden both false, used by every drawer in this file.
		/// </summary>
		private DrawObj _Zeichnen_U(U_kr U, bool mitOffn, bool mitSchub)
		{
			return _Zeichnen_U(U, mitOffn, mitSchub, false, false);
		}
		#endregion 

		#region Zeichnen_Uo

		/// <summary>
		/// Draws aktPos.U_offn with a red short dash-dot pen into grUoffn and attaches that group
		/// to GrDraufsGrafik.
		/// </summary>
		private void ZeichnenUoffn()
		{
			Pen P;
			P = new Pen(Color.Red, 1f);
			P.DashStyle = DashStyle.DashDot;
			P.DashPattern = DashDotStyle_Kurz;
			DrawObj.DefaultPen = P;
			grUoffn.Clear();
			grUoffn.AddElem(_Zeichnen_U(aktPos.U_offn, false, false));
			DrawObj.DefaultUndo();
			GrDraufsGrafik.AddElem(grUoffn);
		}

		/// <summary>
		/// Funktion zur Erzeugung der Grafik des Lösekörpers als horizontalen Spannungsristschnitt
		/// und anschließende Zeichnung dieser auf das entsprechende Blatt
		/// </summary>
		private void ZeichneUo()
		{
			// grUo is emptied and then replaced by a fresh object, but only when results exist and
			// DN is a Nachw_Bole; otherwise it stays empty.
			grUo.Clear();
			if (Berechnet && aktPos.DN is Nachw_Bole)
			{
				DrawObj.DefaultPen = Linien.UoPen;
				grUo = _Zeichnen_U((aktPos.DN as Nachw_Bole).U_crit, false, false);
				DrawObj.DefaultUndo();
				GrDraufsErgebn.AddElem(grUo);
			}
		}
        #endregion Zeichnen_Uo  

		#region ZeichneUa

		/// <summary>
		/// Funktion zur Erzeugung der Grafik der Lastausbreitung Ua oder der Konvergenz Uo
		/// und anschließende Zeichnung der Grafik auf das entsprechende Blatt mit entsprechender Vermassung
		/// </summary>
		private void ZeichneUa()
		{
			// Draws U_out only when results exist, regPos.mitBOLE is set and DN is a Nachw_Bole;
			// in every other case grUa is emptied.
			if (Berechnet && regPos.mitBOLE && (aktPos.DN is Nachw_Bole))
			{
				DrawObj.DefaultPen = Linien.UaPen;
				grUa.Clear();
				grUa = _Zeichnen_U((aktPos.DN as Nachw_Bole).U_out, false, false);
				RectangleF recF = grUa.Groesse;
				DrawObj.DefaultUndo();
				GrDraufsErgebn.AddElem(grUa);
			}
			else grUa.Clear();
		}

		private DrawObj _ZeichneULegend(RectangleF ScalRec)
		{
			RectangleF recUa = grUa.Groesse;
			DrawObj DO_Leg = new DrawObj();
			double TextHoehe = ScalRec.Height / 50;
			TextObj.DefaultFont = new Font(TextObj.DefaultFont.FontFamily, (float)TextHoehe);
			DrawObj.DefaultPen = new Pen(Color.Black);
			DrawObj DO_Uh = new DrawObj();
			DO_Uh.pen = grUo.pen;
			DrawElem UhL = new Linie(new PunktD(0, TextHoehe / 2), new PunktD(0 + recUa.Width / 5, TextHoehe / 2));
			TextObj UhT = new TextObj("U" + TextObj.tf.bot + "crit" + TextObj.tf.end + " ;", new PunktD());
			DO_Uh.AddElem(UhL);
			DO_Uh.AddSpalte(UhT, 1);

			DrawObj DO_Ua = new DrawObj();
			DO_Ua.pen = grUa.pen;
			DrawElem UaL = new Linie(new PunktD(0, TextHoehe / 2), new PunktD(0 + recUa.Width / 5, TextHoehe / 2));
			TextObj UaT = new TextObj("U" + TextObj.tf.bot + "out" + TextObj.tf.end + ";  ", new PunktD());
			DO_Ua.AddElem(UaL);
			DO_Ua.AddSpalte(UaT, 1);

			DrawObj DO_Un = new DrawObj();
			DO_Un.pen = grSGTU.pen;
			DrawElem UnL = new Linie(new PunktD(0, TextHoehe / 2), new PunktD(0 + recUa.Width / 5, TextHoehe / 2));
			TextObj UnT = new TextObj("U</bot/SGT/>", new PunktD());
			DO_Un.AddElem(UnL);
			DO_Un.AddSpalte(UnT, 1);

			DO_Leg.AddElem(DO_Uh);
			DO_Leg.AddSpalte(DO_Ua, 1);
			// The third column is added only when regPos.mitVBN is set.
			if (regPos.mitVBN) DO_Leg.AddSpalte(DO_Un, 1);
			DrawObj.DefaultUndo();
			return DO_Leg;
		}

		/// <summary>
		/// Funktion zur Erzeugung der Vermassung der Konvergenzgrafik bzw. der Grafik der Lastausbreitung Ua
		/// </summary>
			private void _ZeichneUaMass(RectangleF scalRec)
			{
				grUaMass.Clear();
				if (Berechnet && aktPos.DN != null)
				{
					// With mitBOLE the dimensions belong to grUa and get a legend; otherwise they
					// belong to grUo and get none.
					bool Scharf = true;
					string text;
					DrawObj RecF;
					if (regPos.mitBOLE)
					{
						RecF = grUa;
						text = "(D" + TextObj.tf.bot + "Uout" + TextObj.tf.end;
					}
					else
					{
						RecF = grUo;
						Scharf = false;
						text = "(D" + TextObj.tf.bot + "Ucr" + TextObj.tf.end;
					}
					RectangleF RecUaKo = RecF.Groesse;

				// Scale factor is (width + height) / 1000 of scalRec; 600 by 400 gives 1.
				float scalefakt = (float)((scalRec.Width + scalRec.Height) / 1000);
				Bemassung.Defaultscale = scalefakt;
				DrawObj.DefaultPen = new Pen(RecF.pen.Color, 1);
				Bemassung.DefaultAbstHiLi = 3;
				// The offset is never above -30; with scalRec.Top 0, contour top 100 and factor 1
				// it is -130.
				Bemassung.DefaultAbMaLi = FendeTix.HL_Math.min(new float[] { -30, (scalRec.Top - RecUaKo.Top) / scalefakt - 30 });
				Bemassung B1 = new Bemassung(new PunktD(RecUaKo.Left, RecUaKo.Top), new PunktD(RecUaKo.Right, RecUaKo.Top), Bemassung.tMassRicht.X);
				B1.Text = text + ") " + B1.Mass.ToString("F0") + " mm";
				grUaMass.AddElem(B1);
				Bemassung.DefaultAbMaLi = FendeTix.HL_Math.min(new float[] { -30, (RecUaKo.Right - scalRec.Right) / scalefakt - 30 });
				Bemassung B2 = new Bemassung(new PunktD(RecUaKo.Right, RecUaKo.Top), new PunktD(RecUaKo.Right, RecUaKo.Bottom), Bemassung.tMassRicht.Y);
				B2.Text = text + ") " + B2.Mass.ToString("F0") + " mm";
				grUaMass.AddElem(B2);
				// Writes the rounded contour box into DN; these values change only when this
				// method runs with results present. DUa_Y_O comes from Bottom and DUa_Y_U from
				// Top.
				aktPos.DN.DUa_X = Math.Round(RecUaKo.Width);
				aktPos.DN.DUa_Y = Math.Round(RecUaKo.Height);
				aktPos.DN.DUa_X_L = Math.Round(RecUaKo.Left);
				aktPos.DN.DUa_X_R = Math.Round(RecUaKo.Right);
				aktPos.DN.DUa_Y_O = Math.Round(RecUaKo.Bottom);
				aktPos.DN.DUa_Y_U = Math.Round(RecUaKo.Top);

				Bemassung.DefaultUndo();
				if (Scharf)
				{
					DrawObj DOLG = _ZeichneULegend(scalRec);
					// The legend hangs as a row 50 below the first dimension and is moved to 5
					// right of scalRec's left edge.
					B1.AddZeile(DOLG, -50);
					DOLG.Verschieben(scalRec.Left + 5, 0);

				}
				// The dimensions are nested in the contour object itself, so they are drawn with
				// grUa or grUo.
				RecF.AddElem(grUaMass);
			}
			}

		private void ZeichneUaBeschr(RectangleF scalRec)
		{
			_ZeichneUaMass(scalRec);
		}

		/// <summary>
		/// Draws every non-null entry of Uo_List with a thick dark-blue 10/8 dash pen, the first
		/// Ua_List entry in green dash-dot, and the remaining entries in dark-blue dash-dot.
		/// </summary>
		private void ZeichnenU_Konv()
		{
			if (Berechnet)
			{
				grUKonv.Clear();
				Nachw_DIN_1045_1_Konv nachw = aktPos.DN as Nachw_DIN_1045_1_Konv;
				Pen P = new Pen(Color.DarkBlue, 3);
				P.DashStyle = DashStyle.Dash;
				float[] DP = new float[] { 10, 8 };
				P.DashPattern = DP;
				DrawObj.DefaultPen = P;

				foreach (U_kr Uo in nachw.Uo_List)
					if (Uo != null) grUKonv.AddElem(_Zeichnen_U(Uo, false, false));

				P = new Pen(Color.Green, 1);
				P.DashStyle = DashStyle.DashDot;
				P.DashPattern = DashDotStyle_Kurz;
				DrawObj.DefaultPen = P;
				// Ua_List must hold at least one entry, because index 0 is read here.
				if (nachw.Ua_List[0] != null) grUKonv.AddElem(_Zeichnen_U(nachw.Ua_List[0], false, false));

				// The clone keeps the dash-dot pattern and changes only the colour. A null entry
				// past the first yields an empty DrawObj from _Zeichnen_U.
				P = (Pen)P.Clone(); P.Color = Color.DarkBlue; DrawObj.DefaultPen = P;
				for (int i = 1; i < nachw.Ua_List.Count; i++)
				{
					grUKonv.AddElem(_Zeichnen_U(nachw.Ua_List[i], false, false));
				}

				DrawObj.DefaultUndo();
				GrDraufsErgebn.AddElem(grUKonv);
			}
			else grUKonv.Clear();
		}
		#endregion  

		#endregion regions
	}
}
