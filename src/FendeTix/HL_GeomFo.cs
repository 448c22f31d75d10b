/*
 * Helpers on System.Drawing rectangles. One merges any number of rectangles into the smallest
 * rectangle that encloses them all, using the float min and max of HL_Math. The other grows a
 * rectangle by a percentage around its own centre.
 */
using System.Drawing;

namespace FendeTix; 

public static class HL_GeomFo
{
      /// <summary>
      /// The bounds are seeded from the first rectangle, so an empty call throws
      /// IndexOutOfRangeException. Example: (0,0,2,2) and (1,-1,3,1) give left 0, top -1, right 4
      /// and bottom 2, so the result is (0,-1,4,3).
      /// </summary>
      public static RectangleF GibUmfang(params RectangleF[] rectangels)
      {
            float num = rectangels[0].X;
            float num2 = rectangels[0].Y;
            float num3 = rectangels[0].Right;
            float num4 = rectangels[0].Bottom;
            foreach (RectangleF rectangleF in rectangels)
            {
                  num = HL_Math.min(new float[]
                  {
                        num,
                        rectangleF.X
                  });
                  num2 = HL_Math.min(new float[]
                  {
                        num2,
                        rectangleF.Y
                  });
                  num3 = HL_Math.max(new float[]
                  {
                        num3,
                        rectangleF.Right
                  });
                  num4 = HL_Math.max(new float[]
                  {
                        num4,
                        rectangleF.Bottom
                  });
            }

            return new RectangleF(num, num2, num3 - num, num4 - num2);
      }

      /// <summary>
      /// Prozent is the total growth in percent, split over both sides. Width 100 with Prozent 10
      /// gives 5 per side, so X moves left by 5 and the width becomes 110. A negative value shrinks
      /// the rectangle.
      /// </summary>
      public static RectangleF RectangleVergroessen(RectangleF Rect, double Prozent)
      {
            float num = (float)Prozent;
            float num2 = Rect.Width * (num / 200f);
            float num3 = Rect.Height * (num / 200f);
            return new RectangleF(Rect.X - num2, Rect.Y - num3, Rect.Width + 2f * num2, Rect.Height + 2f * num3);
      }
}
