/*
 * Holds the style settings the RDL report engine reads when laying out a report: colours for the
 * page header and footer parts, and the cell styles of the body's detail table for table headers,
 * footers, detail cells and group headers and footers. RCReportStyleInfo builds that whole tree in
 * its constructor and then overwrites the defaults in FillDefaultValues, and each
 * RCReportCellStyle likewise fills its own defaults when created. Group and table lookups fall
 * back from a style set for one grouping level and row, through a per-level default, to a shared
 * default. RCColor and RCPaddingLeft let a property hold either a fixed value or an expression
 * string.
 */
#region Uses

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Dorlevel.Framework.Utils.Extensions;

#endregion Uses

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    #region RCReportStyleInfo

    /// <summary>
    /// Root of the style tree; a new instance already has every part and default cell style created
    /// and filled, so callers can read or tweak styles without creating anything first.
    /// </summary>
    public class RCReportStyleInfo
    {
        #region HeaderPartStyle

        /// <summary>
        /// Colours for the header texts; they are null until FillDefaultValues sets each to black,
        /// as it does for the footer's page number colour.
        /// </summary>
        public class HeaderPartStyle
        {
            public RCColor ReportCaptionColor { get; set; }
            public RCColor CompanyNameColor { get; set; }
            public RCColor TimeStampColor { get; set; }
            public RCColor RepotDescriptionColor { get; set; }
        }

        #endregion HeaderPartStyle

        #region FooterPartStyle

        public class FooterPartStyle
        {
            public RCColor PageNumberColor { get; set; }
        }

        #endregion FooterPartStyle

        #region BodyPartStyle

        public class BodyPartStyle
        {
            #region DetailTableStyle

            /// <summary>
            /// Cell styles for the body's detail table. Table headers and footers use a default
            /// plus optional per-row overrides, and group headers and footers add a further layer
            /// keyed by grouping level; see GetGroupHeaderCellStyle for the lookup order.
            /// </summary>
            public class DetailTableStyle
            {
                #region RCReportMultLineRowStyle

                /// <summary>
                /// Sparse map from row number to cell style for headers or footers that span
                /// several rows; a row with no entry has no override.
                /// </summary>
                public class RCReportMultLineRowStyle
                {
                    private Dictionary<int, RCReportCellStyle> styleList;

                    public RCReportMultLineRowStyle()
                    {
                        styleList = new Dictionary<int, RCReportCellStyle>();
                    }

                    public RCReportCellStyle this[int rowNo]
                    {
                        get
                        {
                            // A missing row yields null instead of throwing, which is what lets
                            // callers test the result and fall back to a default.
                            if (styleList.ContainsKey(rowNo))
                            {
                                return styleList[rowNo];
                            }
                            else
                            {
                                return null;
                            }
                        }
                        set
                        {
                            // Adds or replaces the row's style; storing null makes the getter
                            // return null for that row, as for a missing row.
                            styleList[rowNo] = value;
                        }
                    }
                }

                #endregion RCReportMultLineRowStyle

                public RCReportCellStyle DefaultTableHeaderCellStyle { get; set; }
                public RCReportCellStyle DefaultTableFooterCellStyle { get; set; }
                public RCReportMultLineRowStyle MLTTableHeaderCellStyle { get; set; }
                public RCReportMultLineRowStyle MLTTableFooterCellStyle { get; set; }
                public RCReportCellStyle DefaultTableDetailCellStyle { get; set; }

                /// <summary>
                /// Lookup order for grouping level L and row R: the style set for row R at level L,
                /// then the level-L default, then DefaultGroupHeaderCellStyle, and failing those a
                /// new style that is stored, so the next call for the same L and R returns that
                /// same object. For example, with only a level-1 default present, level 1 row 0
                /// returns that default.
                /// </summary>
                internal RCReportCellStyle GetGroupHeaderCellStyle(byte groupingLevel, int rowNo)
                {
                    if (MLTLeveledGroupHeaderCellStyle.ContainsKey(groupingLevel))
                    {
                        RCReportMultLineRowStyle gStyle = MLTLeveledGroupHeaderCellStyle[groupingLevel];
                        if (gStyle[rowNo].Assigned())
                        {
                            return gStyle[rowNo];
                        }
                        else if (DefaultLeveledGroupHeaderCellStyle.ContainsKey(groupingLevel))
                        {
                            return DefaultLeveledGroupHeaderCellStyle[groupingLevel];
                        }
                        else if(DefaultGroupHeaderCellStyle.Assigned())
                        {
                            return DefaultGroupHeaderCellStyle;
                        }
                        else
                        {
                            // Storing the new style in the existing row map means later edits to
                            // the returned object show up in later lookups for this level and row.
                            RCReportCellStyle newCellStyle = new RCReportCellStyle();
                            gStyle[rowNo] = newCellStyle;
                            return newCellStyle;
                        }
                    }
                    else if (DefaultLeveledGroupHeaderCellStyle.ContainsKey(groupingLevel))
                    {
                        return DefaultLeveledGroupHeaderCellStyle[groupingLevel];
                    }
                    else if (DefaultGroupHeaderCellStyle.Assigned())
                    {
                        return DefaultGroupHeaderCellStyle;
                    }

                    // The level has no row map yet, so one is created holding only this row and
                    // registered under the level.
                    RCReportCellStyle result = new RCReportCellStyle();
                    RCReportMultLineRowStyle newRowStyle = new RCReportMultLineRowStyle();
                    newRowStyle[rowNo] = result;
                    MLTLeveledGroupHeaderCellStyle[groupingLevel] = newRowStyle;
                    
                    return result;
                }

                /// <summary>
                /// Same lookup order as GetGroupHeaderCellStyle, against the footer maps and
                /// defaults.
                /// </summary>
                internal RCReportCellStyle GetGroupFooterCellStyle(byte groupingLevel, int rowNo)
                {
                    if (MLTLeveledGroupFooterCellStyle.ContainsKey(groupingLevel))
                    {
                        RCReportMultLineRowStyle gStyle = MLTLeveledGroupFooterCellStyle[groupingLevel];
                        if (gStyle[rowNo].Assigned())
                        {
                            return gStyle[rowNo];
                        }
                        else if (DefaultLeveledGroupFooterCellStyle.ContainsKey(groupingLevel))
                        {
                            return DefaultLeveledGroupFooterCellStyle[groupingLevel];
                        }
                        else if (DefaultGroupFooterCellStyle.Assigned())
                        {
                            return DefaultGroupFooterCellStyle;
                        }
                        else
                        {
                            RCReportCellStyle newCellStyle = new RCReportCellStyle();
                            gStyle[rowNo] = newCellStyle;
                            return newCellStyle;
                        }
                    }
                    else if (DefaultLeveledGroupFooterCellStyle.ContainsKey(groupingLevel))
                    {
                        return DefaultLeveledGroupFooterCellStyle[groupingLevel];
                    }
                    else if (DefaultGroupFooterCellStyle.Assigned())
                    {
                        return DefaultGroupFooterCellStyle;
                    }

                    RCReportCellStyle result = new RCReportCellStyle();
                    RCReportMultLineRowStyle newRowStyle = new RCReportMultLineRowStyle();
                    newRowStyle[rowNo] = result;
                    MLTLeveledGroupFooterCellStyle[groupingLevel] = newRowStyle;
                    return result;
                }

                /// <summary>
                /// Returns the row override when one is set, otherwise DefaultTableHeaderCellStyle;
                /// unlike the group lookups it never creates or stores a style.
                /// </summary>
                internal RCReportCellStyle GetTableHeaderCellStyle(int rowNo)
                {
                    if (MLTTableHeaderCellStyle[rowNo].Assigned())
                    {
                        return MLTTableHeaderCellStyle[rowNo];
                    }
                    else
                    {
                        return DefaultTableHeaderCellStyle;
                    }
                }

                /// <summary>
                /// Footer counterpart of GetTableHeaderCellStyle, with the same row-then-default
                /// order.
                /// </summary>
                internal RCReportCellStyle GetTableFooterCellStyle(int rowNo)
                {
                    if (MLTTableFooterCellStyle[rowNo].Assigned())
                    {
                        return MLTTableFooterCellStyle[rowNo];
                    }
                    else
                    {
                        return DefaultTableFooterCellStyle;
                    }
                }

                /// <summary>
                /// Stores one row's style for one grouping level, creating the level's row map on
                /// first use; this style then wins over the level and shared defaults in
                /// GetGroupHeaderCellStyle.
                /// </summary>
                public void SetGroupHeaderCellStyle(byte groupLevel, int rowNo, RCReportCellStyle cellStyle)
                {
                    if (MLTLeveledGroupHeaderCellStyle.ContainsKey(groupLevel))
                    {
                        RCReportMultLineRowStyle gStyle = MLTLeveledGroupHeaderCellStyle[groupLevel];
                        gStyle[rowNo] = cellStyle;
                    }
                    else
                    {
                        MLTLeveledGroupHeaderCellStyle[groupLevel] = new RCReportMultLineRowStyle();
                        MLTLeveledGroupHeaderCellStyle[groupLevel][rowNo] = cellStyle;
                    }
                }

                /// <summary>
                /// Footer counterpart of SetGroupHeaderCellStyle, feeding GetGroupFooterCellStyle.
                /// </summary>
                public void SetGroupFooterCellStyle(byte groupLevel, int rowNo, RCReportCellStyle cellStyle)
                {
                    if (MLTLeveledGroupFooterCellStyle.ContainsKey(groupLevel))
                    {
                        RCReportMultLineRowStyle gStyle = MLTLeveledGroupFooterCellStyle[groupLevel];
                        gStyle[rowNo] = cellStyle;
                    }
                    else
                    {
                        MLTLeveledGroupFooterCellStyle[groupLevel] = new RCReportMultLineRowStyle();
                        MLTLeveledGroupFooterCellStyle[groupLevel][rowNo] = cellStyle;
                    }
                }
                /// <summary>
                /// Keyed by grouping level, each value holding per-row overrides; byte keys limit
                /// levels to 0 through 255.
                /// </summary>
                public Dictionary<byte, RCReportMultLineRowStyle> MLTLeveledGroupHeaderCellStyle { get; set; }
                public Dictionary<byte, RCReportMultLineRowStyle> MLTLeveledGroupFooterCellStyle { get; set; }
                /// <summary>
                /// One style per grouping level, used for every row of that level that has no row
                /// override.
                /// </summary>
                public Dictionary<byte, RCReportCellStyle> DefaultLeveledGroupHeaderCellStyle { get; set; }
                public Dictionary<byte, RCReportCellStyle> DefaultLeveledGroupFooterCellStyle { get; set; }
                public RCReportCellStyle DefaultGroupFooterCellStyle { get; set; }
                public RCReportCellStyle DefaultGroupHeaderCellStyle { get; set; }

                /// <summary>
                /// Every style and map is created here so the lookups above can index the
                /// dictionaries and row maps directly.
                /// </summary>
                public DetailTableStyle()
                {
                    DefaultTableHeaderCellStyle = new RCReportCellStyle();
                    DefaultTableFooterCellStyle = new RCReportCellStyle();
                    MLTTableHeaderCellStyle = new RCReportMultLineRowStyle();
                    MLTTableFooterCellStyle = new RCReportMultLineRowStyle();
                    DefaultTableDetailCellStyle = new RCReportCellStyle();

                    DefaultGroupFooterCellStyle = new RCReportCellStyle();
                    DefaultGroupHeaderCellStyle = new RCReportCellStyle();

                    DefaultLeveledGroupFooterCellStyle = new Dictionary<byte, RCReportCellStyle>();
                    DefaultLeveledGroupHeaderCellStyle = new Dictionary<byte, RCReportCellStyle>();

                    MLTLeveledGroupFooterCellStyle = new Dictionary<byte, RCReportMultLineRowStyle>();
                    MLTLeveledGroupHeaderCellStyle = new Dictionary<byte, RCReportMultLineRowStyle>();
                }
            }

            #endregion DetailTableStyle

            public DetailTableStyle DetailTable { get; set; }

            public BodyPartStyle()
            {
                DetailTable = new DetailTableStyle();
            }
        }

        #endregion BodyPartStyle

        public HeaderPartStyle HeaderPart { get; set; }
        public FooterPartStyle FooterPart { get; set; }
        public BodyPartStyle BodyPart { get; set; }
        /// <summary>
        /// Built with RCReportCellStyle's own defaults; FillDefaultValues leaves it unchanged.
        /// </summary>
        public RCReportCellStyle GlobalDefaultCellStyle { get; set; }
        
        public RCReportStyleInfo()
        {
            HeaderPart = new HeaderPartStyle();
            FooterPart = new FooterPartStyle();
            BodyPart = new BodyPartStyle();
            GlobalDefaultCellStyle = new RCReportCellStyle();

            // Must run after the parts are created, because it writes straight into their existing
            // style objects.
            FillDefaultValues();
        }

        /// <summary>
        /// Changes the shared default table header style in place, so every header that falls back
        /// to that default afterwards uses these values; the two parent-style switches touch only
        /// the detail background and do not undo them.
        /// </summary>
        internal void SwitchToSubReport()
        {
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.BackgroundColor = Color.FromArgb(211, 205, 177);
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.TextColor = Color.Black;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.FontSize = 8;
        }

        /// <summary>
        /// Both parent-style switches set the same single value, the detail cell background, to
        /// white.
        /// </summary>
        internal void SwitchToParentReportStyles()
        {
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BackgroundColor = Color.White;
        }

        internal void SwitchToSubParentReportStyles()
        {
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BackgroundColor = Color.White;
        }

        internal void FillDefaultValues()
        {
            //HeaderPart
            HeaderPart.CompanyNameColor = Color.Black;
            // Color values become RCColor through its implicit conversion.
            HeaderPart.ReportCaptionColor = Color.Black;
            HeaderPart.RepotDescriptionColor = Color.Black;
            HeaderPart.TimeStampColor = Color.Black;

            //FooterPart
            FooterPart.PageNumberColor = Color.Black;

            //BodyPart
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.BackgroundColor = Color.White;
            // DefaultColor also writes all four side colours, so the group footer borders match
            // its white background, and with border style None they are not drawn.
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.BorderColorInfo.DefaultColor = Color.White;
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.BorderStyleInfo.Default = BorderStyle.None;
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.FontWeight = ReportFontWeight.Bold;
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.TextColor = Color.DarkRed;
            BodyPart.DetailTable.DefaultGroupFooterCellStyle.FontSize = 8;

            // The border colour matches the background so group header cell borders blend into the
            // fill.
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.BackgroundColor = Color.FromArgb(238, 236, 225);
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.BorderColorInfo.DefaultColor = Color.FromArgb(238, 236, 225);
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.BorderWidthInfo.DefaultWidth = 1f;
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.TextColor = Color.Black;
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.FontWeight = ReportFontWeight.Normal;
            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.FontSize = 8;

            // Table footer defaults are a light grey fill and border with bold WhiteSmoke text.
            BodyPart.DetailTable.DefaultTableFooterCellStyle.BackgroundColor = Color.LightGray;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.BorderColorInfo.DefaultColor = Color.LightGray;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.BorderWidthInfo.DefaultWidth = 1f;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.FontSize = 8f;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.BorderStyleInfo.Default = BorderStyle.Solid;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.TextColor = Color.WhiteSmoke;
            BodyPart.DetailTable.DefaultTableFooterCellStyle.FontWeight = ReportFontWeight.Bold;

            // Table header defaults are a dark fill with bold, centred WhiteSmoke text and solid
            // WhiteSmoke borders; TextAlign is a string, so the enum's name is stored.
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.BackgroundColor = Color.FromArgb(29, 27, 16);
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.FontSize = 8f;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.TextColor = Color.WhiteSmoke;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.BorderStyleInfo.Default = BorderStyle.Solid;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.BorderColorInfo.DefaultColor = Color.WhiteSmoke;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.FontWeight = ReportFontWeight.Bold;
            BodyPart.DetailTable.DefaultTableHeaderCellStyle.TextAlign = TextAlign.Center.ToString();

            // Detail cells keep the constructor's white background and get solid light grey
            // borders of width 1.
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BorderStyleInfo.Default = BorderStyle.Solid;
            BodyPart.DetailTable.DefaultTableDetailCellStyle.BorderColorInfo.DefaultColor = Color.LightGray;

            BodyPart.DetailTable.DefaultGroupHeaderCellStyle.FontWeight = ReportFontWeight.Normal;

            BodyPart.DetailTable.DefaultTableDetailCellStyle.BorderWidthInfo.DefaultWidth = 1f;
        }
    }

    #endregion RCReportStyleInfo

    #region ReportCellStyle

    /// <summary>
    /// Describes one cell's look. The constructor creates the padding, border colour, border style
    /// and border width objects before FillDefaultStyleValues writes through them, so none of them
    /// is null on a new instance. Alignment, weight and similar settings are plain strings passed
    /// on as text.
    /// </summary>
    public class RCReportCellStyle
    {
        #region Padding

        /// <summary>
        /// PaddingDefault writes all four sides, but reading it returns the last value set through
        /// it rather than the sides' current values.
        /// </summary>
        public class Padding
        {
            private float fDefault = 0f;

            public float PaddingDefault
            {
                get
                {
                    return fDefault;
                }
                set
                {
                    fDefault = value;
                    PaddingBottom = value;
                    PaddingLeft = value;
                    PaddingRight = value;
                    PaddingTop = value;
                }
            }

            /// <summary>
            /// Gets or sets the padding bottom. Değer CM cinsindendir.
            /// </summary>
            /// <value>The padding bottom.</value>
            public float PaddingBottom { get; set; }

            /// <summary>
            /// Gets or sets the padding left. Değer CM cinsindendir.
            /// </summary>
            /// <value>The padding left.</value>
            public float PaddingLeft { get; set; }

            /// <summary>
            /// Gets or sets the padding right. Değer CM cinsindendir.
            /// </summary>
            /// <value>The padding right.</value>
            public float PaddingRight { get; set; }

            /// <summary>
            /// Gets or sets the padding top. Değer CM cinsindendir.
            /// </summary>
            /// <value>The padding top.</value>
            public float PaddingTop { get; set; }
        }

        #endregion Padding

        #region BorderColor

        /// <summary>
        /// DefaultColor writes all four side colours, and reading it returns the last value set
        /// through it; setting a single side afterwards does not change it.
        /// </summary>
        public class BorderColor
        {
            private RCColor fDefaultValue;

            /// <summary>
            /// Gets or sets the color of the default.
            /// </summary>
            /// <value>The color of the default.</value>
            public RCColor DefaultColor
            {
                get
                {
                    return fDefaultValue;
                }
                set
                {
                    BottomColor = value;
                    fDefaultValue = value;
                    TopColor = value;
                    RightColor = value;
                    LeftColor = value;
                }
            }

            /// <summary>
            /// Gets or sets the color of the bottom.
            /// </summary>
            /// <value>The color of the bottom.</value>
            public RCColor BottomColor { get; set; }

            /// <summary>
            /// Gets or sets the color of the left.
            /// </summary>
            /// <value>The color of the left.</value>
            public RCColor LeftColor { get; set; }

            /// <summary>
            /// Gets or sets the color of the right.
            /// </summary>
            /// <value>The color of the right.</value>
            public RCColor RightColor { get; set; }

            /// <summary>
            /// Gets or sets the color of the top.
            /// </summary>
            /// <value>The color of the top.</value>
            public RCColor TopColor { get; set; }
        }

        #endregion BorderColor

        #region BorderWidth

        public class BorderWidth
        {
            /// <summary>
            /// Holds -1 while the four sides are 0 until DefaultWidth is first set; the cell style
            /// defaults set it to 1.
            /// </summary>
            private float fDefault = -1;

            /// <summary>
            /// Gets or sets the default width. Sets all the widths. Değer cm cinsindendir.
            /// </summary>
            /// <value>The width of the default.</value>
            public float DefaultWidth
            {
                get
                {
                    return fDefault;
                }
                set
                {
                    BottomWidth = value;
                    LeftWidth = value;
                    RightWidth = value;
                    TopWidth = value;
                    fDefault = value;
                }
            }

            public float BottomWidth { get; set; }

            public float LeftWidth { get; set; }

            public float RightWidth { get; set; }

            public float TopWidth { get; set; }
        }

        #endregion BorderWidth

        public RCColor BackgroundColor { get; set; }

        public RCColor TextColor { get; set; }

        public ReportFontStyle FontStyle { get; set; }

        public ReportDecorationStyle FontDecoration { get; set; }

        public string FontFamily { get; set; }

        public float FontSize { get; set; }

        public string TextAlign { get; set; }

        public string GradientType { get; set; }

        public string VerticalAlignType { get; set; }

        /// <summary>
        /// Gets or sets the height of the detail row. Value measured in CM.
        /// </summary>
        /// <value>The height of the detail row.</value>
        public float Height { get; set; }

        public Padding PaddingInfo { get; set; }
        public BorderColor BorderColorInfo { get; set; }

        public BorderWidth BorderWidthInfo { get; set; }

        /// <summary>
        /// Its Default is a plain property and does not write the four sides, unlike DefaultColor
        /// and DefaultWidth.
        /// </summary>
        public BorderStyle BorderStyleInfo { get; set; }

        public string FontWeight { get; set; }

        public string WritingMode { get; set; }

        public RCReportCellStyle()
        {
            PaddingInfo = new Padding();
            BorderColorInfo = new BorderColor();
            BorderStyleInfo = new BorderStyle();
            BorderWidthInfo = new BorderWidth();

            FillDefaultStyleValues();
        }

        internal void FillDefaultStyleValues()
        {
            BackgroundColor = Color.White;

            // DefaultColor and DefaultWidth each set all four sides.
            BorderColorInfo.DefaultColor = Color.LightGray;
            BorderWidthInfo.DefaultWidth = 1f;

            BorderStyleInfo.Default = BorderStyle.Solid;

            FontFamily = "Arial";
            FontSize = 8;
            FontStyle = ReportFontStyle.Normal;
            FontDecoration = ReportDecorationStyle.None;
            FontWeight = ReportFontWeight.Normal;

            GradientType = "None";
            Height = 0.4F;

            // The sides are set one by one, so PaddingDefault stays 0 while left and right are 1.
            PaddingInfo.PaddingBottom = 0;
            PaddingInfo.PaddingLeft = 1f;
            PaddingInfo.PaddingRight = 1f;
            PaddingInfo.PaddingTop = 0;
            TextAlign = "Left";

            TextColor = Color.Black;
            VerticalAlignType = "Middle";
            WritingMode = "lr-tb";
        }

        /// <summary>
        /// Returns a new style made of the constructor defaults plus a few overrides and reads
        /// nothing from this instance. The nested initializer sets DefaultColor on the BorderColor
        /// object the constructor already created rather than replacing it, so all four border
        /// colours change.
        /// </summary>
        public RCReportCellStyle GetGroupHeaderCellStyle()
        {
            return new RCReportCellStyle()
            {
                BackgroundColor = System.Drawing.Color.FromArgb(211, 205, 177),
                BorderColorInfo = { DefaultColor = System.Drawing.Color.FromArgb(211, 205, 177) },
                FontWeight = Reporting.ReportFontWeight.Bold
            };
        }

        /// <summary>
        /// Only FontSize comes from this instance; the rest is constructor defaults or fixed
        /// overrides.
        /// </summary>
        public RCReportCellStyle GetTableHeaderCellStyle()
        {
            return new RCReportCellStyle()
            {
                BackgroundColor = System.Drawing.Color.FromArgb(29, 27, 16),
                FontWeight = Reporting.ReportFontWeight.Bold,
                FontSize = this.FontSize,
                TextColor = System.Drawing.Color.WhiteSmoke
            };
        }

        /// <summary>
        /// Same dark fill as the table header; the border values repeat the constructor defaults.
        /// </summary>
        public RCReportCellStyle GetTableFooterCellStyle()
        {
            return new RCReportCellStyle()
            {
                BackgroundColor = System.Drawing.Color.FromArgb(29, 27, 16),
                FontWeight = Reporting.ReportFontWeight.Bold,
                FontSize = 8,
                BorderColorInfo = { DefaultColor = System.Drawing.Color.LightGray },
                BorderWidthInfo = { DefaultWidth = 1f },
                BorderStyleInfo = { Default = BorderStyle.Solid },
                TextColor = System.Drawing.Color.WhiteSmoke
            };
        }
        /// <summary>
        /// Creates the clone of RCReportCellStyle
        /// </summary>
        /// <returns></returns>
        public RCReportCellStyle CreateClone()
        {
            // Copies every property of the style. In each nested initializer the default is
            // assigned first and the sides after it, so the propagating setter runs before the
            // per-side values are restored, and a style with differing side colours, widths or
            // paddings keeps them. RCColor values are copied by reference and shared with the
            // source.
            return new RCReportCellStyle()
            {
                BackgroundColor = this.BackgroundColor,
                BorderColorInfo = { DefaultColor = this.BorderColorInfo.DefaultColor, BottomColor = this.BorderColorInfo.BottomColor, LeftColor = this.BorderColorInfo.LeftColor, RightColor = this.BorderColorInfo.RightColor, TopColor = this.BorderColorInfo.TopColor },
                BorderStyleInfo = { Default = this.BorderStyleInfo.Default, Bottom = this.BorderStyleInfo.Bottom, Left = this.BorderStyleInfo.Left, Right = this.BorderStyleInfo.Right, Top = this.BorderStyleInfo.Top },
                BorderWidthInfo = { DefaultWidth = this.BorderWidthInfo.DefaultWidth, BottomWidth = this.BorderWidthInfo.BottomWidth, LeftWidth = this.BorderWidthInfo.LeftWidth, RightWidth = this.BorderWidthInfo.RightWidth, TopWidth = this.BorderWidthInfo.TopWidth },
                FontFamily = this.FontFamily,
                FontSize = this.FontSize,
                FontDecoration = this.FontDecoration,
                FontStyle = this.FontStyle,
                FontWeight = this.FontWeight,
                GradientType = this.GradientType,
                Height = this.Height,
                PaddingInfo = { PaddingDefault = this.PaddingInfo.PaddingDefault, PaddingBottom = this.PaddingInfo.PaddingBottom, PaddingLeft = this.PaddingInfo.PaddingLeft, PaddingRight = this.PaddingInfo.PaddingRight, PaddingTop = this.PaddingInfo.PaddingTop },
                TextAlign = this.TextAlign,
                TextColor = this.TextColor,
                VerticalAlignType = this.VerticalAlignType,
                WritingMode = this.WritingMode
            };
        }
    }

    #endregion ReportCellStyle

    #region misc classes

    /// <summary>
    /// Font weights are strings, either named or numeric from 100 to 900, because FontWeight is a
    /// string property.
    /// </summary>
    public class ReportFontWeight
    {
        public const string Lighter = "Lighter";
        public const string Normal = "Normal";
        public const string Bold = "Bold";
        public const string Bolder = "Bolder";

        public const string w100 = "100";
        public const string w200 = "200";
        public const string w300 = "300";
        public const string w400 = "400";
        public const string w500 = "500";
        public const string w600 = "600";
        public const string w700 = "700";
        public const string w800 = "800";
        public const string w900 = "900";
    }

    /// <summary>
    /// Serves both as the set of border style name constants and as each cell's per-side holder of
    /// those names. DefaultValue is metadata only, so the properties start as null until assigned.
    /// </summary>
    public class BorderStyle
    {
        public const string Dashed = "Dashed";
        /// <summary>
        /// DefaultStyle and None hold the same text.
        /// </summary>
        public const string DefaultStyle = "None";
        public const string Dotted = "Dotted";
        public const string Double = "Double";
        public const string Groove = "Groove";
        public const string Inset = "Inset";
        public const string None = "None";
        public const string Outset = "Outset";
        public const string Ridge = "Ridge";
        public const string Solid = "Solid";
        public const string WindowInset = "WindowInset";

        [DefaultValue("None")]
        public string Bottom { get; set; }

        [DefaultValue("None")]
        public string Default { get; set; }

        [DefaultValue("None")]
        public string Left { get; set; }

        [DefaultValue("None")]
        public string Right { get; set; }

        [DefaultValue("None")]
        public string Top { get; set; }
    }
    /// <summary>
    /// Holds either a Color or an expression string, depending on the constructor used, with the
    /// other left at its default. Converting an expression-built value to Color gives an empty
    /// Color, and converting a Color-built value to string gives null, so callers must know which
    /// form they have.
    /// </summary>
    public class RCColor
    {
        Color fColor;
        string fExpression;
        public RCColor(Color color)
        {
            fColor = color;
        }
        public RCColor(string expression)
        {
            fExpression = expression;
        }
        /// <summary>
        /// These implicit conversions let Color values and strings be assigned directly to RCColor
        /// properties, as FillDefaultValues does.
        /// </summary>
        public static implicit operator RCColor(Color color)
        {
            return new RCColor(color);
        }
        public static implicit operator RCColor(string expression)
        {
            return new RCColor(expression);
        }
        public static implicit operator Color(RCColor rccolor)
        {
            return rccolor.fColor;
        }
        public static implicit operator string(RCColor rccolor)
        {
            return rccolor.fExpression;
        }
    }
    /// <summary>
    /// Same value-or-expression pattern as RCColor for a left padding. Conversion to double is
    /// explicit while conversion to string is implicit, and each returns the default of the unset
    /// field (0 or null) for a value built the other way.
    /// </summary>
    public class RCPaddingLeft
    {
        double fPaddingLeft;
        string fExpression;
        /// <summary>
        /// Padding Left Constructor.
        /// </summary>
        /// <param name="paddingleft">The paddingleft value as double (unit inch)</param>
        public RCPaddingLeft(double paddingleft)
        {
            fPaddingLeft = paddingleft;
        }
        public RCPaddingLeft(string expression)
        {
            fExpression = expression;
        }
        public static implicit operator RCPaddingLeft(double paddingleft)
        {
            return new RCPaddingLeft(paddingleft);
        }
        public static implicit operator RCPaddingLeft(string expression)
        {
            return new RCPaddingLeft(expression);
        }
        public static explicit operator double(RCPaddingLeft rcpaddingleft)
        {
            return rcpaddingleft.fPaddingLeft;
        }
        public static implicit operator string(RCPaddingLeft rccolor)
        {
            return rccolor.fExpression;
        }      
    }
    #endregion misc classes
}
