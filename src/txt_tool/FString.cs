/*
 * Draws a string with inline markup runs of the form </NAME/text/>, each in its own font, size,
 * style or vertical offset, placed one after another along a baseline. Draw walks the string,
 * drawing plain text up to each "</" and then the tagged text, advancing x by each run's measured
 * width. For example, "H</BOT/2/>O" draws H, then a smaller lowered 2, then O.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace txt_tool
{
	public class FString
	{
		private FontStyle _FontStyle;

		private HorizontalAlignment _HorizontalAlignment;

		/// <summary>
		/// Width of the whole marked-up string from the latest Draw, including tagged runs in their
		/// own fonts.
		/// </summary>
		private float _TextWidth;

		public FString()
		{
			_HorizontalAlignment = HorizontalAlignment.Left;
		}

		public HorizontalAlignment HorizontalAlignment
		{
			get
			{
				return _HorizontalAlignment;
			}
			set
			{
				_HorizontalAlignment = value;
			}
		}

		public float TextWidth
		{
			get
			{
				return _TextWidth;
			}
		}

		/// <summary>
		/// x,y is the alignment point on the baseline: each run is drawn at y minus its font's
		/// ascent.
		/// </summary>
		public void Draw(string s, Graphics g, Font font, Brush brush, float x, float y)
		{
			float x2 = x;
			float y2 = y;
			PointF fpOrigin = new PointF(0f, 0f);
			StringFormat stringFormat = StringFormat.GenericTypographic;
			bool flag = false;
			int num = 1;
			// Trailing spaces are measured so a space before a tag still advances x.
			stringFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
			_FontStyle = font.Style;
			checked
			{
				try
				{
					flag = (_HorizontalAlignment == HorizontalAlignment.Left);
					if (!flag)
					{
						// Centre and right need two passes: the first only measures to fill
						// _TextWidth, and the second draws shifted by it.
						num = 2;
					}
					int start = 1;
					int num2 = num;
					for (int i = start; i <= num2; i++)
					{
						string text = s;
						if (flag)
						{
							// E.g. x 100 and a width of 40 start centred text at 80 and
							// right-aligned text at 60.
							switch (_HorizontalAlignment)
							{
								case HorizontalAlignment.Center:
									x2 = x - _TextWidth / 2f;
									break;
								case HorizontalAlignment.Right:
									x2 = x - _TextWidth;
									break;
							}
						}
						while (true)
						{
							y2 = y;
							float num3 = font.Size;
							bool flag2 = false;
							int num4 = text.IndexOf("</");
							float num5 = font.GetHeight(g);
							int num6 = font.FontFamily.GetLineSpacing(font.Style);
							int num7 = font.FontFamily.GetCellAscent(font.Style);
							float ascent = num5 * num7 / num6;
							if (num4 != -1)
							{
								float width = g.MeasureString(text.Substring(0, num4), font, fpOrigin, stringFormat).Width;
								if (flag)
								{
									g.DrawString(text.Substring(0, num4), font, brush, x2, y2 - ascent);
								}
								x2 += width;
								text = text.Substring(num4 + 2);
								// A tag reads </NAME/text/> or </NAME[size]/text/>: the name ends
								// at the next "/", the tagged text ends at "/>", and the rest of
								// the string continues after it.
								int num10 = text.IndexOf("/");
								int num11 = text.IndexOf("/>");
								string text2 = text.Substring(0, num10);
								if (text2.IndexOf('[') != -1)
								{
									int num12 = text2.IndexOf('[');
									int num13 = text2.IndexOf(']');
									num3 = Conversions.ToSingle(text2.Substring(num12 + 1, num13 - num12 - 1));
									text2 = text.Substring(0, num12);
									flag2 = true;
								}
								string tagText = text.Substring(num10 + 1, num11 - num10 - 1);
								text = text.Substring(num11 + 2);
								// Names are compared upper-cased, so "top" and "TOP" both match;
								// an unknown name draws the text in the base style at the given
								// size.
								string text3 = Strings.UCase(text2);
								Font font2;
								if (Operators.CompareString(text3, "SYM", false) == 0)
								{
									font2 = new Font("Symbol", num3, _FontStyle);
									if (tagText.IndexOf("#") > -1)
									{
										// "#n" in a SYM tag is replaced by the character with code
										// n.
										tagText = Strings.Chr(Conversions.ToInteger(tagText.Substring(tagText.IndexOf("#") + 1))).ToString();
									}
																		float height3 = g.MeasureString(tagText, font2, fpOrigin, stringFormat).Height;
									y2 -= (float)(0.1 * height3);
								}
								else
								{
									if (Operators.CompareString(text3, "TOP", false) == 0)
									{
										if (!flag2)
										{
											// Without a bracket size, TOP and BOT use 70 percent
											// of the base size; TOP raises the run by 20 percent
											// of the full string's height, and BOT lowers it by 50
											// percent.
											font2 = new Font(font.Name, (float)(font.Size * 0.7), _FontStyle);
										}
										else
										{
											font2 = new Font(font.Name, num3, _FontStyle);
											flag2 = false;
										}
										float height4 = g.MeasureString(s, font, fpOrigin, stringFormat).Height;
										y2 -= (float)(height4 * 0.2);
									}
									else
									{
										if (Operators.CompareString(text3, "BOT", false) == 0)
										{
											if (!flag2)
											{
												font2 = new Font(font.Name, (float)(font.Size * 0.7), _FontStyle);
											}
											else
											{
												font2 = new Font(font.Name, num3, _FontStyle);
												flag2 = false;
											}
											float height5 = g.MeasureString(s, font, fpOrigin, stringFormat).Height;
											y2 += (float)(height5 * 0.5);
										}
										else
										{
											if (Operators.CompareString(text3, "BOLD", false) == 0)
											{
												font2 = new Font(font.Name, num3, _FontStyle | FontStyle.Bold);
											}
											else
											{
												if (Operators.CompareString(text3, "UNL", false) == 0)
												{
													font2 = new Font(font.Name, num3, _FontStyle | FontStyle.Underline);
												}
												else
												{
													if (Operators.CompareString(text3, "ITA", false) == 0)
													{
														font2 = new Font(font.Name, num3, _FontStyle | FontStyle.Italic);
													}
													else
													{
														if (Operators.CompareString(text3, "STO", false) == 0)
														{
															font2 = new Font(font.Name, num3, _FontStyle | FontStyle.Strikeout);
														}
														else
														{
															font2 = new Font(font.Name, num3, _FontStyle);
														}
													}
												}
											}
										}
									}
								}
								// Ascent is recomputed only when a bracket size is set and not
								// cleared; TOP and BOT clear it, so they keep the base font's
								// ascent.
								if (flag2)
								{
									num5 = font2.GetHeight(g);
									num6 = font2.FontFamily.GetLineSpacing(font2.Style);
									num7 = font2.FontFamily.GetCellAscent(font2.Style);
									ascent = num5 * num7 / num6;
								}
								if (flag)
								{
									g.DrawString(tagText, font2, brush, x2, y2 - ascent);
								}
								float width3 = g.MeasureString(tagText, font2, fpOrigin, stringFormat).Width;
								x2 += width3;
							}
							else
							{
								if (flag)
								{
									g.DrawString(text, font, brush, x2, y2 - ascent);
								}
								float width2 = g.MeasureString(text, font, fpOrigin, stringFormat).Width;
								x2 += width2;
								break;
							}
						}
						if (i == 1)
						{
							_TextWidth = x2 - x;
						}
						flag = true;
					}
				}
				catch (Exception projectError)
				{
					// Any exception, such as from a tag missing its "/" or "/>", stops drawing
					// silently; runs already drawn stay, and TextWidth keeps its earlier value if
					// the first pass did not finish.
					ProjectData.SetProjectError(projectError);
					ProjectData.ClearProjectError();
				}
			}
		}
	}
}
