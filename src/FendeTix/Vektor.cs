/*
 * Mutable 2D vector whose X and Y setters raise the OnChange event after storing the new value. It
 * has helpers for length, perpendiculars, unit vector and angle, and for conversion to PunktD and
 * PointF. The operators and the HL_GeomPV arithmetic return new instances instead of changing this
 * one.
 */
using System;

using System.Drawing;

namespace FendeTix; 

public class Vektor
{
      private double _X;

      private double _Y;

      /// <summary>
      /// The constructors assign through the properties, but no handler can be attached yet, so
      /// OnChange does not fire during construction.
      /// </summary>
      public Vektor()
      {
            this.X = 0.0;
            this.Y = 0.0;
      }

      public Vektor(double x, double y)
      {
            this.X = x;
            this.Y = y;
      }

      public Vektor(PunktD AnfPkt, PunktD EndPkt)
      {
            this.X = EndPkt.X - AnfPkt.X;
            this.Y = EndPkt.Y - AnfPkt.Y;
      }

      public double X
      {
            get
            {
                  return this._X;
            }
            set
            {
                  this._X = value;
                  if (this.OnChange != null)
                  {
                        this.OnChange();
                  }
            }
      }

      public double Y
      {
            get
            {
                  return this._Y;
            }
            set
            {
                  this._Y = value;
                  if (this.OnChange != null)
                  {
                        this.OnChange();
                  }
            }
      }

      public double Laenge()
      {
            return Math.Sqrt(Math.Pow(this.X, 2.0) + Math.Pow(this.Y, 2.0));
      }

      /// <summary>
      /// Perpendicular turned clockwise (to the right with y upward) and scaled to Laenge: (1,0)
      /// with Laenge 2 gives (0,-2). A negative Laenge flips it to the left, which SP_VB relies on
      /// for its signed distance. A zero vector yields (0,0).
      /// </summary>
      public Vektor Vekt_rechtw_R(double Laenge)
      {
            Vektor vektor = new Vektor();
            double num = this.Laenge();
            
            if (num > 0.0)
            {
                  vektor.X = this.Y / num * Laenge;
                  vektor.Y = -1*this.X / num * Laenge;
            }

            return vektor;
      }

      /// <summary>
      /// Counterclockwise counterpart: (1,0) with Laenge 2 gives (0,2). A zero vector yields (0,0).
      /// </summary>
      public Vektor Vekt_rechtw_L(double Laenge)
      {
            Vektor vektor = new Vektor();
            double num = this.Laenge();
            if (num > 0.0)
            {
                  vektor.X = -this.Y / num * Laenge;
                  vektor.Y = this.X / num * Laenge;
            }

            return vektor;
      }

      public PunktD ToPunktD()
      {
            PunktD punktD = new PunktD();
            punktD.X = this.X;
            punktD.Y = this.Y;
            return punktD;
      }

      public PointF ToPointF()
      {
            PointF result = new PointF((float)this.X, (float)this.Y);
            return result;
      }

      public Vektor EinhVektor()
      {
            return HL_GeomPV.Vekt_Multip(this, 1.0 / this.Laenge());
      }

      /// <summary>
      /// Recomputed on each read, counterclockwise from the x axis, in [0, 2π). A zero vector makes
      /// Vekt_Winkel throw.
      /// </summary>
      public double Winkel
      {
            get
            {
                  return HL_GeomPV.Vekt_Winkel_x0(this);
            }
      }

      public event ChangeHandler OnChange;

      /// <summary>
      /// Unlike the setters, the operators build new vectors and raise no OnChange.
      /// </summary>
      public static Vektor operator *(Vektor v, double faktor)
      {
            return new Vektor(v.X * faktor, v.Y * faktor);
      }

      public static Vektor operator +(Vektor v1, Vektor v2)
      {
            return new Vektor(v1.X + v2.X, v1.Y + v2.Y);
      }

      public delegate void ChangeHandler();
    
}
