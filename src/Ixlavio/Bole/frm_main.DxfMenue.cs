/*
 * Handles the main form's status-bar hints, a few input fields, the language and help menus, the
 * export and print buttons, the position order and the DXF export. Most hover handlers write a
 * text from the string table spl into sBP_Hilfe. Most input handlers do nothing while BeimAktualis
 * is set, store the value in aktPos and then call FormularAktualisieren. For DXF, DXF_Exp creates
 * a new DxfDocument in vDXF and adds one layer per HL_DXFObj. It then calls AddDXFElem, which
 * walks each draw object and its children recursively, moves the new entities onto that layer,
 * sizes the viewport from the union of all bounds and saves the file. AddDXFElem either writes
 * plain entities with the offset included (regDXF.OhneBlock) or packs each object's elements into
 * a block, named from the shared counter n and placed by an Insert at the offset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using netDxf;
using netDxf.Blocks;
using netDxf.Entities;
using HLControlsLib;
using Ixlavio.Bole.Nachweis;
using netDxf.Tables;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        #region Events

        /// <summary>
        /// Each MouseEnter handler in this region only sets the status-bar text to an entry of spl,
        /// so changing a hint means changing the index or the table.
        /// </summary>
        private void tSB_Oeffn_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[242];  //Projekt öffnen
        }

        /// <summary>
        /// The column shape buttons share one pattern: the common prefix spl[383], a colon, then
        /// the text for that shape.
        /// </summary>
        private void b_St_Rechteck_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[383] + ": " + spl[243];  //Stütze wählen Rechteck
        }

        private void b_St_Rund_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[383] + ": " + spl[244];   //Stütze wählen Rund
        }

        private void b_St_Oval_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[383] + ": " + spl[245];   //Stütze wählen Oval
        }

        private void b_St_WandEnd_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[383] + ": " + spl[246];  //Stütze wählen Wandende
        }

        private void b_St_WandEck_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[383] + ": " + spl[247];  //Stütze wählen Wandecke
        }

        private void nTB_R_Ab_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[170];    // Auflagerabstand der Boden-/Wandplatte von der Stützenkante im Grundriß
        }

        private void nu_minAnzLeiMouseEnter(object sender, EventArgs e)
        {
          //Anzahl der Längsrisse im Schnitt der Bodenplatte mindestens
          sBP_Hilfe.Text = spl[370];
        }

        private void nu_AnzStutzMouseEnter(object sender, EventArgs e)
        {
          //Anzahl der zur Aufnahme der Hammerkopfstütze notwendigen Stützen in einer Achse   (1 bis 3)
          sBP_Hilfe.Text = spl[374];
        }

        private void nUD_R_WiMouseEnter(object sender, EventArgs e)
        {
          //Abmessung der Bodenplatte quer (in Bodenplattenrichtung)
          //bw/tw.  Abmessung der Wandplatte quer (in Wandplattenrichtung)
          sBP_Hilfe.Text = spl[172];
        }

        private void tP_Drauf_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[384];  //Grundriß
        }

        private void GrafPaDr_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[384]+ ". "+spl[390];  //Grundriß//Zeichnung nach rechts und links ziehen um den gewünschten Bereich im Grundriß anzuzeigen
        }

        /// <summary>
        /// The hint depends on the current column shape; a shape not listed in the switch leaves
        /// the status text as it was before.
        /// </summary>
        private void nTB_St_bx_MouseEnter(object sender, EventArgs e)
        {
          switch (aktPos.St_form)
          {
            case tSt_Form.Rechteck:
              sBP_Hilfe.Text = spl[346];
              break;  //Abmessung des Einspannbereichs für Hammerkopfstützen im Grundriß
            case tSt_Form.Rund:
              sBP_Hilfe.Text = spl[348];  //Stützenbreite
              break;
            case tSt_Form.Oval:
              sBP_Hilfe.Text = spl[346];  //Abmessung des Einspannbereichs für Hammerkopfstützen im Grundriß
              break;
            case tSt_Form.WandEnd:
              sBP_Hilfe.Text = spl[349];  //Wandquerschnitt
              break;
          }
        }

        /// <summary>
        /// The default text is set first and then replaced for a wall end whose first opening has
        /// Trhalo set; the Count check keeps Oeffn[0] from being read on an empty list.
        /// </summary>
        private void nTB_St_by_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[347];   //Tiefe des Stützenschlitzes für Hammerkopfstützen im Grundriß
          if (aktPos.St_form == tSt_Form.WandEnd && aktPos.Oeffn.Count > 0)
          {
            if (aktPos.Oeffn[0].Trhalo) sBP_Hilfe.Text =spl[507];  //Eingabe, wenn Stütze Holz

          }

        }

        private void tP_Schnitt_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[385];  //Schnitt
        }

        private void GrafPaSchn_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[385] + ". "+spl[390]; //Schnitt//Zeichnung nach rechts und links ziehen um den gewünschten Bereich im Grundriß anzuzeigen
        }

        private void tP_Erg_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[386];   //Ergebnis
        }

        private void GrafPaErg_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[386];  //Ergebnis
        }

        private void tP_VBN_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[387];  //Konstruktives
        }

        private void GrafPaVBN_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[387];  //Konstruktives
        }

        private void b_Rand_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[388];   //Randbedingungen
        }

        private void b_zoom_Undo_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[389];  //Alle Eingaben auf die Reiter zurücksetzen
        }

        /// <summary>
        /// Reacts only to a real change and not while the form is being filled; values below 0.01,
        /// e.g. 0 or a negative entry, are raised to 0.01 and written back to the field.
        /// </summary>
        private void nTB_rol_Validated(object sender, EventArgs e)
        {
          if (aktPos.ro_l != nTB_rol.Double && !BeimAktualis)
          {
            if (nTB_rol.Double < 0.01) nTB_rol.Double = 0.01;
            // The length is not stored in aktPos here: it goes to f_BewGr as both rox and roy,
            // that form is refreshed, and then the main form is refreshed.
            f_BewGr.rox = nTB_rol.Double;
            f_BewGr.roy = nTB_rol.Double;
            f_BewGr.FormAktual();
            FormularAktualisieren(sender);

          }
        }

        private void nTB_rol_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[403];  //Kugel-Länge.  Länge des Hohlzylinders des Kugellagers  ( = Blechdicke der Lagerhälfte oder der Stützenplatte ohne der Dicke der Unterlegscheibe)
        }

        private void frm_main_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The menu item passes true and ignores the result, while the toolbar button passes false
        /// and uses it.
        /// </summary>
        private void dXFOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
          DXF_Out(true);
        }

        /// <summary>
        /// Clearing the selection leaves no position node selected in the project tree.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
          ProjTreeView.SelectedNode = null;
        }

        private void b_SavePos_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[428];  //Position speichern
        }

        private void b_PosNeu_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = b_PosNeu.ToolTipText;  //Neue Position hinzufügen
        }

        private void b_PosLoesch_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[241];  //Position löschen
        }

        private void b_ProjNeu_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[235];  //Neues Projekt
        }

        private void b_ProjOeffn_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[236];  //Projekt öffnen
        }

        private void b_Save_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[437];  //Projekt speichern
        }

        private void b_Save_As_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[9];   //Projekt speichern unter...
        }

        private void b_Print_Preview_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[237];  //Seiten-Vorschau
        }

        private void b_Print_Settings_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[10];  //Druck-Einstellungen
        }

        private void b_Print_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[238];  // Drucken
        }

        private void b_StList_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[232];   //Stücklistenübersicht anzeigen
        }

        private void tB_PosBeschr_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[464];  //Beschriftung der Position
        }

        private void b_St_WandEnd_Loch_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[383] + ": " + spl[494];  //Stütze wählen WandEnd mit Loch
        }
        #endregion
        #region Methoden

        /// <summary>
        /// Konvertierung und Einfügen eines DrawObj in das DXFDokument
        /// </summary>
        /// <param name="dxfe"> Dxf Dokument</param>
        /// <param name="DrO">Einzufügendes DrawObj als HL_DXFObj</param>
        /// <param name="OffsetX">X Versatz als Offset zum 0-Punkt</param>
        /// <param name="OffsetY">Y Versatz als Offset zum 0-Punkt</param>
        /// <param name="regDXF">Registratur mit den DXF Ausgabe Einstellungen</param>
        static private void AddDXFElem(DxfDocument dxfe, HLGrPa.DrawObj DrO, float OffsetX, float OffsetY, RegDXF regDXF, System.Drawing.Drawing2D.Matrix aussen = null)
        {
          // An inactive object is skipped together with all its children, because the recursion at
          // the end lies inside this branch.
          if (DrO.Aktiv)
          {
            // Every point goes through the object's TransformMatrix after those of its parents, as Paint
            // draws it (a Y dimension is built as an X dimension and turned back by it); arcs turn with it.
            System.Drawing.Drawing2D.Matrix m = aussen == null ? new System.Drawing.Drawing2D.Matrix() : aussen.Clone();
            m.Multiply(DrO.TransformMatrix);
            // T applies the combined matrix and adds the offset afterwards, so the offset is never
            // rotated; for an identity matrix, (3, 4) with offset (10, 0) gives (13, 4) without
            // the float round trip.
            Func<double, double, double, double, Vector2> T = (x, y, ox, oy) =>
            {
              if (m.IsIdentity) return new Vector2(x + ox, y + oy);
              PointF[] p = { new PointF((float)x, (float)y) };
              m.TransformPoints(p);
              return new Vector2(p[0].X + ox, p[0].Y + oy);
            };
            // TL transforms both ends of a line without an offset; it serves block contents, where
            // the Insert carries the offset.
            Func<Line, Line> TL = ln => new Line(T(ln.StartPoint.X, ln.StartPoint.Y, 0, 0), T(ln.EndPoint.X, ln.EndPoint.Y, 0, 0));
            // The rotation angle in degrees comes from the first matrix row; a 90 degree turn has
            // Elements[0] = 0 and Elements[1] = 1, so Atan2 gives 90, and that is added to arc
            // angles.
            float dW = (float)(Math.Atan2(m.Elements[1], m.Elements[0]) * 180 / Math.PI);
            // Flat mode: every element becomes its own model-space entity, with the offset applied
            // to its points.
            if (regDXF.OhneBlock)
            {
              // Linien, Bögen und Vollkreise werden als einzelne Elemente ins DXF gesetzt
              if (DrO.DE.Count > 0)
              {
                for (int dei = 0; dei < DrO.DE.Count; dei++)
                {
                  if (DrO.DE[dei] is HLGrPa.Linie)
                  {
                    HLGrPa.Linie l = DrO.DE[dei] as HLGrPa.Linie;
                    Vector2 anf = T(l.AnfPkt.X, l.AnfPkt.Y, OffsetX, OffsetY);
                    Vector2 end = T(l.EndPkt.X, l.EndPkt.Y, OffsetX, OffsetY);
                    Line dxfl = new Line(anf, end);
                    dxfe.Entities.Add(dxfl);
                  }
                  if (DrO.DE[dei] is HLGrPa.Bogen)
                  {
                    HLGrPa.Bogen b = DrO.DE[dei] as HLGrPa.Bogen;
                    Vector2 mtl = T(b.MtlPkt.X, b.MtlPkt.Y, OffsetX, OffsetY);
                    // The end angle is start plus sweep; a start of 30 and a sweep of 60 give 90,
                    // and both are shifted by dW.
                    float enw = b.SweepWi + b.StartWi; //End-Winkel
                    Arc dxfa = new Arc(mtl, b.Radius, b.StartWi + dW, enw + dW);
                    dxfe.Entities.Add(dxfa);

                  }
                  if (DrO.DE[dei] is HLGrPa.Kreis)
                  {
                    HLGrPa.Kreis k = DrO.DE[dei] as HLGrPa.Kreis;
                    Vector2 mtl = T(k.MtlPkt.X, k.MtlPkt.Y, OffsetX, OffsetY);
                    Circle dxfk = new Circle(mtl, k.Radius);
                    dxfe.Entities.Add(dxfk);

                  }
                  // Rechtecke und Bohrungen (Polylines)
                  if (DrO.DE[dei] is HLGrPa.Rechteck)
                  {
                    HLGrPa.Rechteck reckt = DrO.DE[dei] as HLGrPa.Rechteck;
                    // The corners run top-left, top-right, bottom-right, bottom-left, and the
                    // polyline is closed, so four vertices give four edges.
                    List<Vector2> vts = new List<Vector2> { T(reckt.rect.Left, reckt.rect.Top, OffsetX, OffsetY),
                                                                          T(reckt.rect.Right, reckt.rect.Top, OffsetX, OffsetY),
                                                                          T(reckt.rect.Right, reckt.rect.Bottom, OffsetX, OffsetY),
                                                                          T(reckt.rect.Left, reckt.rect.Bottom, OffsetX, OffsetY)};

                    Polyline2D reckl = new Polyline2D(vts, true);
                    dxfe.Entities.Add(reckl);

                  }
                }
              }
            }
            else
            {
              // Block mode runs only when the object has its own elements; an object with none
              // creates no block and does not advance n.
              if (DrO.DE.Count > 0)
              {
                // Alle Elemente in einen Block einpacken und diesen dann im DXF einfügen (platzieren)
                n++;               // damit IXLAVIO_... nur einmal vergeben wird
                // The counter is padded to three digits, e.g. 1 gives IXLAVIO_001; from 1000 on,
                // all digits are written.
                string inx = "IXLAVIO_"+n.ToString("000");
                Block blo = new Block(inx);// == auch Dateiname möglich

                for (int dei = 0; dei < DrO.DE.Count; dei++)
                {
                  if (DrO.DE[dei] is HLGrPa.Linie)
                  {
                    HLGrPa.Linie l = DrO.DE[dei] as HLGrPa.Linie;
                    Vector2 anf = new Vector2(l.AnfPkt.X, l.AnfPkt.Y); // Offset in der Liste schon drin
                    Vector2 end = new Vector2(l.EndPkt.X, l.EndPkt.Y);
                    // With a restricting object, the line is first cut to that object; the cut
                    // line is added whole only when no sized child of the restriction touches it.
                    if (DrO.Einschr != null)
                    {
                      Line aussLin = HLGrPa.GetSchnittLinie(DrO.Einschr, anf, end);// Länge des Striches im Bereich des Einschränkungsobjektes
                      bool eins = true;
                      // ist der Einschränkungsbereich ausgefüllt gibt es keine Linien
                      foreach (HLGrPa.DrawObj dAe in DrO.Einschr.DO)
                      {
                        // Children with an empty size can't restrict anything and are passed over.
                        if (dAe.Groesse.IsEmpty)
                        {
                          continue;
                        }
                        HLGrPa.DrawObj d = HLGrPa.GetFirstWithGraphPoints(dAe);
                        List<Line> xx = HLGrPa.GetSchnittLinienMitOeffnung(d,
                                                                           new Vector2(aussLin.StartPoint.X, aussLin.StartPoint.Y), new Vector2(aussLin.EndPoint.X, aussLin.EndPoint.Y));
                        // If the cut line meets this child, or either of its ends lies inside the
                        // child's path, the whole line is held back; the lines returned for the
                        // child are added in its place.
                        if ((xx.Count > 0) || d.GPath.IsVisible(new PointF((float)aussLin.StartPoint.X, (float)aussLin.StartPoint.Y))
                                           || d.GPath.IsVisible(new PointF((float)aussLin.EndPoint.X, (float)aussLin.EndPoint.Y))) eins = false;
                        foreach (Line ln in xx)
                        {
                          blo.Entities.Add(TL(ln));
                        }
                      }
                      // eins stays true only when every checked child left the cut line untouched.
                      if (eins) blo.Entities.Add(TL(aussLin));

                    }
                    else
                    {
                      Line dxfl = new Line(T(anf.X, anf.Y, 0, 0), T(end.X, end.Y, 0, 0));
                      blo.Entities.Add(dxfl);
                    }
                  }
                  if (DrO.DE[dei] is HLGrPa.Bogen)
                  {
                    HLGrPa.Bogen b = DrO.DE[dei] as HLGrPa.Bogen;
                    Vector2 mtl = new Vector2(b.MtlPkt.X, b.MtlPkt.Y);
                    float enw = b.SweepWi + b.StartWi; //End-Winkel
                    if (DrO.Einschr != null)
                    {
                      // Begrenzung der Linie nur wenn der Mittelpunkt im darüber liegenden einschränkenden Rechteck ist
                      if (DrO.Einschr.GPath.IsVisible(b.MtlPktF))// da die Mtln.PKte im Linien-Teil immer im Bereich liegen
                      {
                        Arc dxfa = new Arc(T(mtl.X, mtl.Y, 0, 0), b.Radius, b.StartWi + dW, enw + dW);
                        blo.Entities.Add(dxfa);
                      }
                    }
                    else
                    {
                      Arc dxfa = new Arc(T(mtl.X, mtl.Y, 0, 0), b.Radius, b.StartWi + dW, enw + dW);
                      blo.Entities.Add(dxfa);
                    }
                  }
                  if (DrO.DE[dei] is HLGrPa.Kreis)
                  {
                    HLGrPa.Kreis k = DrO.DE[dei] as HLGrPa.Kreis;
                    Vector2 mtl = new Vector2(k.MtlPkt.X, k.MtlPkt.Y);
                    // As with arcs, a circle is never cut: it is kept whole when its centre lies
                    // inside the restriction and dropped otherwise.
                    if (DrO.Einschr != null)
                    {
                      if (DrO.Einschr.GPath.IsVisible(k.MtlPktF))
                      {
                        Circle dxfk = new Circle(T(mtl.X, mtl.Y, 0, 0), k.Radius);
                        blo.Entities.Add(dxfk);
                      }
                    }
                    else
                    {
                      Circle dxfk = new Circle(T(mtl.X, mtl.Y, 0, 0), k.Radius);
                      blo.Entities.Add(dxfk);
                    }
                  }
                  if (DrO.DE[dei] is HLGrPa.Rechteck)
                  {
                    HLGrPa.Rechteck reckt = DrO.DE[dei] as HLGrPa.Rechteck;
                    // These corners stay in the object's own coordinates, the same ones as the
                    // restriction path, and are transformed only when the polyline is built.
                    List<Vector2> vts = new List<Vector2> { new Vector2(reckt.rect.Left, reckt.rect.Top),
                                                                          new Vector2(reckt.rect.Left, reckt.rect.Bottom),
                                                                          new Vector2(reckt.rect.Right, reckt.rect.Bottom),
                                                                          new Vector2(reckt.rect.Right, reckt.rect.Top)};
                    // The rectangle is kept whole when at least one of its four corners lies
                    // inside the restriction path; otherwise it is left out.
                    if (DrO.Einschr != null)
                    {
                      if (DrO.Einschr.GPath.IsVisible(new PointF((float)vts[0].X, (float)vts[0].Y)) ||
                          DrO.Einschr.GPath.IsVisible(new PointF((float)vts[1].X, (float)vts[1].Y)) ||
                          DrO.Einschr.GPath.IsVisible(new PointF((float)vts[2].X, (float)vts[2].Y)) ||
                          DrO.Einschr.GPath.IsVisible(new PointF((float)vts[3].X, (float)vts[3].Y))   )
                      {
                        Polyline2D reckl = new Polyline2D(vts.Select(v => T(v.X, v.Y, 0, 0)), true);
                        blo.Entities.Add(reckl);
                      }
                    }
                    else
                    {
                      Polyline2D reckl = new Polyline2D(vts.Select(v => T(v.X, v.Y, 0, 0)), true);
                      blo.Entities.Add(reckl);
                    }
                  }
                }
                // The block is registered in the document and placed once at the offset, so its
                // contents hold no offset themselves.
                dxfe.Blocks.Add(blo);//hier auch Dateiname möglich
                dxfe.Entities.Add(new Insert(blo, new Vector2(OffsetX, OffsetY)));
              }
            }
            // Text is written directly to model space in both modes, with the offset applied
            // through T and the font height used as the text height.
            if (DrO is HLGrPa.TextObj)
            {
              HLGrPa.TextObj tObj = DrO as HLGrPa.TextObj;
              Vector2 pt = T(tObj.Px, tObj.Py, OffsetX, OffsetY);		// Einfügepunkt des Textes Einfügepunkt als Px u. Py ist linke, obere Ecke des Textes
              MText txt = new MText(tObj.text, pt, tObj.font.Height);
              dxfe.Entities.Add(txt);

            }
            // Children get this object's matrix as their outer matrix, so transforms add up down
            // the tree, while the offset stays the same for every level.
            if (DrO.DO.Count > 0)
            {
              for (int d = 0; d < DrO.DO.Count; d++)
              {
                AddDXFElem(dxfe, DrO.DO[d], OffsetX, OffsetY, regDXF, m);
              }

            }
          }
        }
        /// <summary>
        /// DXF Export
        /// </summary>
        /// <param name="fileName">Dateiname und Pfad</param>
        /// <param name="DXF_Objekte">Auszugebende Grafische Elemente mit Offset und Layer als HL_DXFObj</param>
        public void DXF_Exp(string fileName, params HL_DXFObj[] DXF_Objekte)
        {
          // Each export starts from a new, empty document held in vDXF.
          vDXF = new DxfDocument();
          // The bounds start from the first object shifted by its offset; with no objects, they
          // remain an empty rectangle at the origin.
          RectangleF gMax = new RectangleF();
          if (DXF_Objekte.Length > 0)
          {
            gMax = DXF_Objekte[0].DrOb.Groesse;
            gMax.X += DXF_Objekte[0].OffsetX; gMax.Y += DXF_Objekte[0].OffsetY;
          }
          for (int i = 0; i < DXF_Objekte.Length; i++)
          {
            // Adds one layer per object, using its layer name; the entities added for the object go on it.
            Layer lay = new Layer(DXF_Objekte[i].LayerName);
            vDXF.Layers.Add(lay);
            // Counting the entities before the call lets Skip(anz) select exactly the model-space
            // entities that this object added; entities inside a block are not in that list, only
            // its Insert is.
            int anz = vDXF.Entities.Count;
            AddDXFElem(vDXF, DXF_Objekte[i].DrOb, DXF_Objekte[i].OffsetX, DXF_Objekte[i].OffsetY, regDXF);
            foreach (EntityObject eo in vDXF.Entities.Skip(anz)) eo.Layer = lay;
            RectangleF xr = DXF_Objekte[i].DrOb.Groesse;
            xr.X += DXF_Objekte[i].OffsetX; xr.Y += DXF_Objekte[i].OffsetY;
            // Example: a first object at 0,0 sized 100 by 50 and a second one at offset 200 sized
            // 80 by 50 give a union of 0,0 by 280 by 50; the first object is joined with itself
            // once, which changes nothing.
            gMax = RectangleF.Union(xr, gMax);
          }
          // The larger side sets the view height of the first viewport, 280 in that example, so
          // the whole drawing lies within the view.
          vDXF.VPorts.ElementAt(0).ViewHeight = Math.Max(gMax.Height, gMax.Width);
          string dir = Path.GetDirectoryName(fileName);                                                          // nach DXF speichern mit Pfad
          // A missing target folder is created before saving.
          var dirInfo = new DirectoryInfo(dir); if (!dirInfo.Exists) dirInfo.Create();
          // A failed save, whether reported by the return value or by an exception, only shows a
          // message; the method returns normally either way.
          try
          { bool saveOK = vDXF.Save(fileName);
            if (!saveOK)
            {
              _ = MessageBox.Show("DXF file not saved!", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
          }
          catch (Exception e)
          { _ = MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }
        #endregion


        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {

        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {

        }

        private void toolStripSplitButton1_ButtonClick_1(object sender, EventArgs e)
        {

        }

        private void tLP_Abmess_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each language item reacts only when it becomes checked and not while reg.BeiSprachakt is
        /// set; the items unchecked by SprachenCheckedFalse raise this event with Checked false and
        /// so do nothing.
        /// </summary>
        private void deutschToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && deutschToolStripMenuItem.Checked)
          {
            // The order matters: the other items are unchecked first, then the language is set,
            // and only then is SpracheAkt called to apply it.
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.DE; SpracheAkt();
          }
        }

        private void englishToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && englishToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.ENG; SpracheAkt();
          }
        }

        private void polskiToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && polskiToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.PL; SpracheAkt();
          }
        }
        private void francaisToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && francaisToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.FRA; SpracheAkt();
          }
        }
        private void italianoToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && italianoToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.ITA; SpracheAkt();
          }
        }
        private void slovenscinaToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && slovenscinaToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.SI; SpracheAkt();
          }
        }
        private void tschechischToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && tschechischToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.TCH; SpracheAkt();
          }
        }

        private void magyarToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && magyarToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.HU; SpracheAkt();
          }
        }
        private void hrvatskiToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && hrvatskiToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.HR; SpracheAkt();
          }
        }
        private void NederlandsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && NederlandsToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.NL; SpracheAkt();
          }
        }
        private void finnishToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && FinnishToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.FI; SpracheAkt();
          }
        }
        private void bulgarianToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
          if (!reg.BeiSprachakt && BulgarianToolStripMenuItem.Checked)
          {
            SprachenCheckedFalse(sender as ToolStripMenuItem); sprache = Sprachen.BG; SpracheAkt();
          }
        }

        /// <summary>
        /// Walks every item of the language drop-down and unchecks all but the given one, so that
        /// only one language stays checked.
        /// </summary>
        private void SprachenCheckedFalse(ToolStripMenuItem bleibtChecked)
        {
          foreach (ToolStripMenuItem tsmi in spracheToolStripMenuItem.DropDownItems)
          {
            if (tsmi != bleibtChecked) tsmi.Checked = false;
          }
        }

        /// <summary>
        /// The button is disabled only when DXF_Out(false) returns true.
        /// </summary>
        private void b_DXF_Click(object sender, EventArgs e)
        {
          if(DXF_Out(false)) b_DXF.Enabled = false;
        }
        private void b_DXF_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[14];  //Zeichnung als DXF-Datei speichern

          // With automatic output switched on, the hint also shows the target folder.
          if (reg.AusgabePathes.dxfAusgabeAuto) sBP_Hilfe.Text = spl[14] + " " + reg.AusgabePathes.dxfAusgabePfad;
        }

        private void nTB_R_Ab_KeyPress(object sender, KeyPressEventArgs e)
        {
          // Enter is taken as handled; focus moves to the plan and back, so the field loses focus
          // and its Validated handler takes over the value while the cursor stays in the field.
          if (e.KeyChar == (char)13) { e.Handled = true; GrafPaDr.Focus(); (sender as Control).Focus(); }
        }

        private void alsGrundeinstellungToolStripMenuItem_Click(object sender, EventArgs e)
        {
          AlsDefaultSetzen(aktPos);
        }

        /// <summary>
        /// The Polish help has its own file and every other language opens the German one; any
        /// exception while starting it shows the message spl[193].
        /// </summary>
        private void StartHilfe()
        {
            try
            {
              if (sprache == Sprachen.PL)
              {
                Process.Start(reg.Path_AppStart+"\\Pomoc.pdf");
              }
              else
              {
                Process.Start(reg.Path_AppStart + "\\HilfeIxlavioBOLE_D.pdf");
              }
          }
              catch
              {
                MessageBox.Show(spl[193], spl[93], MessageBoxButtons.OK, MessageBoxIcon.Hand);
              }

        }

        private void hilfedateiToolStripMenuItem_Click(object sender, EventArgs e)
        {
          StartHilfe();
        }

        private void zulassungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

              // The approval document depends on the standard of the current position: PN and
              // DIN_BOLE have their own files, and every other standard opens the ETA document.
              switch (aktPos.Norm)
              {
                case Nachweis.tNorm.PN: Process.Start(reg.Path_AppStart + "\\Aprobata BOLE.pdf"); break;
                case Nachweis.tNorm.DIN_BOLE: Process.Start(reg.Path_AppStart + "\\Zulassung_D.pdf"); break;
                default: Process.Start(reg.Path_AppStart + "\\Zulassung_D_ETA.pdf"); break;
              }
            }
              catch
              {
                MessageBox.Show(spl[193], spl[93], MessageBoxButtons.OK, MessageBoxIcon.Hand);
              }


        }

        private void TItoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
              Process.Start(reg.Path_AppStart + "\\TI_BOLE_D.pdf");
            }
              catch
              {
                MessageBox.Show(spl[193], spl[93], MessageBoxButtons.OK, MessageBoxIcon.Hand);
              }


        }

        private void gutachtenVerbundachweisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(reg.Path_AppStart + "\\Verbundnachweis Gutachten.pdf");
            }
            catch
            {
                MessageBox.Show(spl[193], spl[93], MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void emailToolStripMenuItem_Click(object sender, EventArgs e)
        {
          // The mail address depends on the standard of the current position, and the product name
          // goes in as the subject.
          NormKontakte nk = NormKontakte.GibKontaktdaten(aktPos.Norm);
          Process.Start("mailto:" + nk.Mailadresse + "?subject=" + Application.ProductName);

        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
          Process.Start(UrlAufSetup);
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
          f_info.ShowDialog();
        }

        private void wwwStripMenuItem5_Click(object sender, EventArgs e)
        {
          NormKontakte nk = NormKontakte.GibKontaktdaten(aktPos.Norm);
          // The web page also comes from the contact data for the current standard.
          Process.Start("http://" + nk.Internetseite);
        }

        private void tLP_Bole_Art_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Leaving the panel undoes zoom and panning and repaints it, so it always shows the full
        /// view again.
        /// </summary>
        private void GrafPaVBN_MouseLeave(object sender, EventArgs e)
        {
          GrafPaVBN.ZoomVerschUndo();
          GrafPaVBN.Invalidate();
        }

        private void tiffOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
          // The menu passes true, like the DXF menu, and ignores the result.
          Tiff_Out(true);   // = TIFF im Format A4 ohne setzten auf TIFF Icon
        }

        private void emfOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
          Emf_Out(true);
        }

        private void testEmf2ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void b_emf_Click(object sender, EventArgs e)
        {
          // As with DXF, the button is disabled only after an automatic export.
          if (Emf_Out(false)) b_emf.Enabled = false;
        }

        private void b_tif_Click(object sender, EventArgs e)
        {
          // The button is disabled only when Tiff_Out(false) returns true.
          if (Tiff_Out(false)) b_tif.Enabled = false;
        }

        private void b_emf_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[64];
          // As for DXF, the target folder is added when automatic output is on.
          if (reg.AusgabePathes.emfAusgabeAuto) sBP_Hilfe.Text = spl[64] + " " + reg.AusgabePathes.emfAusgabePfad;
        }

        private void b_tif_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[63];
          if (reg.AusgabePathes.tiffAusgabeAuto) sBP_Hilfe.Text = spl[63] + " " + reg.AusgabePathes.tiffAusgabePfad;
        }

        /// <summary>
        /// The toolbar buttons and the matching menu items below call the same three print methods.
        /// </summary>
        private void b_Print_Click(object sender, EventArgs e)
        {
          pro_prn_print();
        }

        private void b_Print_Preview_Click(object sender, EventArgs e)
        {
          pro_prn_pre();
        }

        private void b_Print_Settings_Click(object sender, EventArgs e)
        {
          prn_setup();
        }

        private void druckereinstellungenToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
          prn_setup();
        }

        private void seitenansichtToolStripMenuItem_Click(object sender, EventArgs e)
        {
          pro_prn_pre();
        }

        private void druckToolStripMenuItem_Click(object sender, EventArgs e)
        {
          pro_prn_print();
        }

        private void toolStrip_File_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
          // Toolbar items take no focus, so the field being edited is validated first and its value
          // is part of what gets saved or printed. Mono doesn't implement Validate(); moving the
          // focus to the tree validates the field there.
          Validate();
          ProjTreeView.Focus();
        }

        /// <summary>
        /// Shows the recent files (reg.LastFiles) in the file menu; unused slots are hidden.
        /// </summary>
        private void dateiToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
          // Names and paths are read by the same index 0 to 3, one for each of the four menu
          // slots.
          string[] namen = reg.LastFiles.GibListeNamen();
          ToolStripMenuItem[] items = { tSMI_File0, tSMI_File1, tSMI_File2, tSMI_File3 };
          for (int i = 0; i < items.Length; i++)
          {
            items[i].Text = namen[i];
            items[i].ToolTipText = reg.LastFiles.GibListePfade()[i];
            items[i].Visible = !string.IsNullOrEmpty(namen[i]);
          }
        }

        /// <summary>
        /// Each slot loads the path at its own index, the same path shown as its tooltip.
        /// </summary>
        private void tSMI_File0_Click(object sender, EventArgs e)
        {
          Projekt_Laden(reg.LastFiles.GibListePfade()[0]);
        }

        private void tSMI_File1_Click(object sender, EventArgs e)
        {
          Projekt_Laden(reg.LastFiles.GibListePfade()[1]);
        }

        private void tSMI_File2_Click(object sender, EventArgs e)
        {
          Projekt_Laden(reg.LastFiles.GibListePfade()[2]);
        }

        private void tSMI_File3_Click(object sender, EventArgs e)
        {
          Projekt_Laden(reg.LastFiles.GibListePfade()[3]);
        }

        private void openProjektDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
          // The chosen file is read by Projekt_Laden once the dialog returns OK.
        }

        private void polskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
          // A click on the current language keeps it selected.
          if (!polskiToolStripMenuItem.Checked) polskiToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Works like the Polish item above.
        /// </summary>
        private void tschechischToolStripMenuItem_Click(object sender, EventArgs e)
        {
          if (!tschechischToolStripMenuItem.Checked) tschechischToolStripMenuItem.Checked = true;
        }

        private void toolStripMenuItemFlachdecke_Click(object sender, EventArgs e)
        {
          HilfeDokumentZeigen("Flachdecke.pdf");
        }

        private void bodenplatteToolStripMenuItem_Click(object sender, EventArgs e)
        {
          HilfeDokumentZeigen("Bodenplatte.pdf");
        }

        private void verbundnachweisToolStripMenuItem_Click(object sender, EventArgs e)
        {
          HilfeDokumentZeigen("Verbundnachweis.pdf");
        }

        /// <summary>
        /// Opens a help document next to the program, as the other help menu items do.
        /// </summary>
        private void HilfeDokumentZeigen(string datei)
        {
            try
            {
                Process.Start(reg.Path_AppStart + "\\" + datei);
            }
            catch
            {
                MessageBox.Show(spl[193], spl[93], MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void versionsverlaufToolStripMenuItem_Click(object sender, EventArgs e)
        {
          new frm_Versionen().ShowDialog();
        }

        private void sBP_Update_Click(object sender, EventArgs e)
        {
          UpdateMessageZeigen();
        }

        private void tSB_nachOben_Click(object sender, EventArgs e)
        {
          PositionVerschieben(-1);
        }

        private void tSB_nachUnten_Click(object sender, EventArgs e)
        {
          PositionVerschieben(1);
        }

        /// <summary>
        /// Swaps the sort number (SortCol) of the current position with its neighbour in the
        /// given direction and rebuilds the tree; the position stays loaded as it is.
        /// </summary>
        private void PositionVerschieben(int richtung)
        {
          // SortColumnAkt runs first, and the current position is found by name; if it isn't
          // found, i equals Count and nothing moves.
          SortColumnAkt();
          int i = 0;
          while (i < Pos_Data_View.Count && Convert.ToString(Pos_Data_View[i].Row["Name"]) != aktPos.Name) i++;
          // Moving the first position up gives j = -1 and moving the last one down gives j =
          // Count; both fail the check, so nothing happens.
          int j = i + richtung;
          if (i < Pos_Data_View.Count && j >= 0 && j < Pos_Data_View.Count)
          {
            System.Data.DataRow a = Pos_Data_View[i].Row;
            System.Data.DataRow b = Pos_Data_View[j].Row;
            // The sort values become the swapped view indices; for i = 2 and a move up, j = 1, so
            // the current row gets 1 and its neighbour gets 2.
            a[dc_Pos_Sort.ColumnName] = j;
            b[dc_Pos_Sort.ColumnName] = i;
            setProjTree();
            // AfterSelect is detached while the node is reselected after the tree rebuild, so
            // aktPos is not loaded again; it is attached again right after.
            ProjTreeView.AfterSelect -= ProjTreeView_AfterSelect;
            ProjTreeView.SelectedNode = ProjTreeView.Nodes["Positions"].Nodes[aktPos.Name];
            ProjTreeView.AfterSelect += ProjTreeView_AfterSelect;
            // The new order counts as an unsaved change to the project.
            regForm.ProjGespeichert = false;
          }
        }

        private void b_BetaHilfe_Click(object sender, EventArgs e)
        {
          // With the exact beta method, the first explanation picture is shown; with any other
          // method, the general one.
          BetaErklaerungZeigen(aktPos.met_Beta == tMet_Beta.genau ? Properties.Resources.BetaErklaerung1 : Properties.Resources.BetaErklaerung);
        }

        private void b_BetaredHilfe_Click(object sender, EventArgs e)
        {
          BetaErklaerungZeigen(Properties.Resources.BetaErklaerung2);
        }

        /// <summary>
        /// Unfolds the explanation picture over the plan in b_Beta_Falten; a click on it folds it
        /// away again.
        /// </summary>
        private void BetaErklaerungZeigen(Image bild)
        {
          // The picture takes the size of textBox1, is brought to the front and the plan tab is
          // selected, so it becomes visible at once.
          b_Beta_Falten.BackgroundImage = bild;
          b_Beta_Falten.Size = textBox1.Size;
          b_Beta_Falten.Visible = true;
          b_Beta_Falten.BringToFront();
          TabConErg.SelectedTab = tP_Drauf;
        }

        private void b_Beta_Falten_Click(object sender, EventArgs e)
        {
          b_Beta_Falten.Visible = false;
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
          // A click on the text box folds the picture away as well.
          b_Beta_Falten_Click(sender, e);
        }

        private void b_VBN_Click(object sender, EventArgs e)
        {
          f_VerNach.ShowDialog();
        }

        /// <summary>
        /// Turns the lattice girder drawing by 90 degrees; only the drawing changes.
        /// </summary>
        private void chBSGTV_CheckedChanged(object sender, EventArgs e)
        {
          if (!BeimAktualis)
          {
            // Only the plan drawing is redrawn here; FormularAktualisieren is not called, so
            // results already calculated stay.
            aktPos.GittTrVert = chBSGTV.Checked;
            GrDraufsVBN.Clear();
            ZeichneSGT_U();
            ZeichneMassSGT(grSGTU.Groesse, reg.DraufsichtGroesse);
            GrafPaDr.Invalidate();
          }
        }

        /// <summary>
        /// Batch run: every position of the project is loaded, calculated and taken over in turn.
        /// </summary>
        private void bTest_Click(object sender, EventArgs e)
        {
          foreach (TreeNode node in ProjTreeView.Nodes["Positions"].Nodes)
          {
            // Setting SelectedNode raises AfterSelect, which handles the selection before the
            // calculation and the takeover run for that node.
            ProjTreeView.SelectedNode = node;
            bBerech_Click(sender, e);
            Position_Uebern();
          }
        }

        private void b_St_WandEnd_Loch_Click(object sender, EventArgs e)
        {
          // A click on the active button unchecks it; the shape buttons are set back from aktPos.
          if (!b_St_WandEnd_Loch.Checked) FormularAktualisieren(sender);
        }

        /// <summary>
        /// All text is selected on entry, so typing replaces the old value.
        /// </summary>
        private void nTB_Enter(object sender, EventArgs e)
        {
          (sender as TextBox).SelectAll();
        }

        private void nTB_St_bx_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
          // The value is taken over in nTB_St_bx_Valid.
        }

        /// <summary>
        /// The stud diameters allowed for the rails; at least one stays selected.
        /// </summary>
        private void chB_Durchm_CheckedChanged(object sender, EventArgs e)
        {
          if (!BeimAktualis)
          {
            // The list is built in ascending order, e.g. only 12 and 16 checked gives {12, 16}.
            List<int> ds = new List<int>();
            if (chB_10.Checked) ds.Add(10);
            if (chB_12.Checked) ds.Add(12);
            if (chB_14.Checked) ds.Add(14);
            if (chB_16.Checked) ds.Add(16);
            if (chB_20.Checked) ds.Add(20);
            if (chB_25.Checked) ds.Add(25);
            // With nothing checked, aktPos.B_ds and the results stay as they were, and the refresh
            // that follows sets the boxes again from aktPos.
            if (ds.Count > 0)
            {
              aktPos.B_ds.Clear();
              aktPos.B_ds.AddRange(ds);
              ErgebnLosch();
            }
            FormularAktualisieren(sender);
          }
        }

        private void chB_16_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = spl[532];
        }

        private void nTB_E_x_Validated(object sender, EventArgs e)
        {
          // Stored only on a real change and not while the form is being filled, then the form is
          // refreshed.
          if (aktPos.Fund_X != nTB_E_x.Double && !BeimAktualis)
          {
            aktPos.Fund_X = nTB_E_x.Double;
            FormularAktualisieren(sender);
          }
        }

        private void nTB_E_y_Validated(object sender, EventArgs e)
        {
          if (aktPos.Fund_Y != nTB_E_y.Double && !BeimAktualis)
          {
            aktPos.Fund_Y = nTB_E_y.Double;
            FormularAktualisieren(sender);
          }
        }

        private void nTB_E_x_MouseEnter(object sender, EventArgs e)
        {
          // The hint repeats the text of the field's label.
          sBP_Hilfe.Text = lab_ex.Text;
        }

        private void nTB_E_y_MouseEnter(object sender, EventArgs e)
        {
          sBP_Hilfe.Text = lab_ey.Text;
        }

        private void lab_ey_Click(object sender, EventArgs e)
        {
          // A click on either label puts the cursor into the matching field.
          nTB_E_y.Focus();
        }

        private void label_ey_Click(object sender, EventArgs e)
        {
          nTB_E_y.Focus();
        }

        private void rB_Left_CheckedChanged(object sender, EventArgs e)
        {
          // panel4 with rB_Left and rB_Right is never shown.
        }

        private void rB_Right_CheckedChanged(object sender, EventArgs e)
        {
        }




    }
}
