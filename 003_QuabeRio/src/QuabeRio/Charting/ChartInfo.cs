using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace QuabeRio.Charting
{
    /// <summary>
    /// Holds one chart definition; series, constant_lines and the strip are turned into widget
    /// settings by the web builder.
    /// </summary>
    public class ChartInfo
    {
        /// <summary>
        /// Both lists start empty so callers can add to them and the getters can read Count without
        /// a null check.
        /// </summary>
        public ChartInfo()
        {
            series = new List<ChartSeries>();
            constant_lines = new List<double>();
        }
        
        public const string DEFAULT_VIEW = "bar";
        public const string DEFAULT_MISSING_VALUES = "interpolate"; // missing_values values: ignore/interpolate/trim

        public string name { get; set; } // unique id

        public List<ChartSeries> series { get; set; }

        public string title { get; set; } // chart title

        public bool rotated { get; set; } // for bar charts - whether to rotate x and y axis

        private string _missing_values = DEFAULT_MISSING_VALUES; // missing_values values: ignore/interpolate/trim

        public string missing_values
        {
            get { return _missing_values; }
            set { _missing_values = value; }
        }

        private string _view_type = "";
        private bool _view_type_set = false;

        /// <summary>
        /// Returns first series' view type (to make it easier when all series in the chart are of the same view type)
        /// </summary>
        public string view_type
        {
            // Precedence: a value set explicitly (even empty) wins; otherwise the first series'
            // type; with no series, an empty string.
            get
            {
                if (_view_type_set) return _view_type;
                if (string.IsNullOrEmpty(_view_type))
                {
                    if (series.Count > 0)
                    {
                        // The series getter falls back to DEFAULT_VIEW when neither it nor the
                        // chart has a type set, so this never returns empty.
                        return series[0].view_type;
                    }
                }
                return _view_type;
            }
            set
            {
                _view_type_set = true;
                _view_type = value;
            }
        }

        public bool view_type_set { get { return _view_type_set; } }

        private string _scale;
        public string scale
        {
            // Derived once from the first series' argument column type and then cached; throws
            // when there are no series.
            get
            {
                if (string.IsNullOrEmpty(_scale))
                {
                    var d = series[0].data;
                    // With no data the scale stays empty, and it is derived again on the next
                    // read.
                    if (d == null) return _scale;

                    Type type = d.Columns[series[0].x_field].DataType;
                    var code = Type.GetTypeCode(type);
                    // A DateTime argument gives "date" and any integer or floating type gives
                    // "numeric"; any other type, such as string, leaves the scale empty.
                    if (type == typeof(DateTime))
                    {
                        _scale = "date";
                    } else if (code == TypeCode.Byte || code == TypeCode.Decimal || code == TypeCode.Double || code == TypeCode.Int16 || code == TypeCode.Int32 || code == TypeCode.Int64 || code == TypeCode.SByte || code == TypeCode.Single || code == TypeCode.UInt16 || code == TypeCode.UInt32 || code == TypeCode.UInt64)
                    {
                        _scale = "numeric";
                    }

                    
                }
                return _scale;
            }
            set { _scale = value; }
        }

        public string date_unit { get; set; }
        public string date_unit_x { get; set; }
        public int date_ticks { get; set; } // number of ticks min expected, 0 if unknown

        private int _label_step = 1;
        public int label_step
        {
            get
            {
                // Zero would make every label skipped, so it is treated as 1; negative values pass
                // through unchanged.
                if (_label_step == 0) _label_step = 1;
                return _label_step;
            }
            set { _label_step = value; }
        } // for category chart (numbers or text) number of labels to skip between showing labels. 1 means don't skip any

        public string legend_pos { get; set; } // left/right/center/none, if empty, then default (left)

        public List<double> constant_lines { get; set; } // for linear charts - show horizontal line(s)

        public Tuple<double, double> strip { get; set; } // Item1 = from, Item2 = to on argument/category/x axis
        public bool strip_x { get; set; } // if true (default) - show on X axis, otherwise - on Y axis
        public bool strip_legend { get; set; } // if true - show as separate series in legend, false (default) - don't show in legend
        public string strip_name { get; set; } // unique id of this strip

        public bool x_currency { get; set; } // if true, will prefix and postfix X axis values to support "$" when applicable


        public string x_format { get; set; } // standard formatter options (https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-numeric-format-strings https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-date-and-time-format-strings) currently only applied on web

        public string x_title { get; set; } // basic weird titles because in current devextreme library x title doesn't get displayed
        public string y_title { get; set; }
        public string y2_title { get; set; }

        public bool data_single { get; set; } // true, if we are going to combine Y columns into separate Y axes. false, if we want specify what to use for arguments and what to use for Y axis for every series
        public bool data_argument_equal { get; set; } // true, if we are going to combine Y columns into separate Y axes all sharing the same Argument

    }

    public class ChartSeries
    {
        private ChartInfo _owner;
        public ChartSeries(ChartInfo owner)
        {
            // A series needs its chart, because view_type falls back to the chart's type.
            if (owner == null) throw new Exception("Can't add series to non-existing chart!");
            _owner = owner;
        }

        public ChartInfo chart { get { return _owner; } }

        private string _view_type = "";
        public string name { get; set; }
        /// <summary>
        /// series type can be:
        /// - stackedbar
        /// - areabar
        /// - bubble
        /// - bar
        /// - stackedspline
        /// - stackedsplinearea
        /// - spline
        /// - stackedline
        /// - steparea
        /// - rangebar
        /// - splinearea
        /// - fullstackedsplinearea
        /// - pie
        /// - steparea
        /// - fullstackedbar
        /// - fullstackedline
        /// - fullstackedarea
        /// - stackedarea
        /// - scatter
        /// - line
        /// - stepline
        /// - area
        /// - doughnut
        /// 
        /// LineStacked
        /// LineStacked100
        /// LineCumulative
        /// LineCumulativePerPeriod
        /// ScatterLine
        /// StackedColumn
        /// StackedColumn100
        /// StackedBar
        /// StackedBar100
        /// Column
        /// Bar
        /// Bar3D
        /// Bar3DStacked
        /// Column3D
        /// Column3DStacked
        /// StackedArea100
        /// Pie
        /// Donut
        /// </summary>
        public string view_type
        {
            get
            {
                // The resolved type is stored on first read, so a later change to the chart's type
                // does not reach this series.
                if (string.IsNullOrEmpty(_view_type))
                {
                    // if we have chart level one - use that one, otherwise if series has anything set - use that one, otherwise use default (set for chart or for series)
                    if (_owner.view_type_set) 
                        _view_type = _owner.view_type;
                    else
                        _view_type = ChartInfo.DEFAULT_VIEW;
                    
                }
                return _view_type;
            }
            set { _view_type = value; }
        }
        
        public int precision { get; set; }
        public string uom { get; set; } // unit of measure: <empty>, ($ > fixed at 2), #, %, ...

        public bool pie_labels_percent { get; set; } // for pie series only - if true (default), then show on chart and in tooltip in metric
        public bool on_y2 { get; set; } // secondary Y-axis, false (default) - primary Y-axis
        public bool tooltip_argument_fraction { get; set; }
        public DataTable data { get; set; }

        public string x_field { get; set; }
        public string y_field { get; set; }

        public string color { get; set; }

    }

    public class CombinedDataSource
    {
        private DataTable combined = null;

        /// <summary>
        /// Series with null data are skipped, but their index still decides the column name, so
        /// series i always maps to "v" + (i+1). Returns null when no series has data.
        /// </summary>
        public DataTable Combine(ChartInfo ci, bool argument_equal = false)
        {
            combined = null;

            for (var i = 0; i < ci.series.Count; i++)
            {
                var series = ci.series[i];
                var data = series.data;
                if (data != null)
                    Add(data, i, series.x_field, series.y_field, argument_equal);
            }

            return combined;
        }

        /// <summary>
        /// Used when one table holds every series: the first column becomes the argument "d" and
        /// column i becomes "v" + i. The table is changed in place, not copied.
        /// </summary>
        public DataTable Rename(ChartInfo ci)
        {
            var dt = ci.series[0].data;
            dt.Columns[0].ColumnName = "d";

            for (var i = 1; i < dt.Columns.Count; i++)
            {
                dt.Columns[i].ColumnName = "v" + i.ToString();
            }

            return dt;
        }
        private void Add(DataTable single, int j, string xfield, string yfield, bool argument_equal)
        {
            // This renames the caller's table column as well, so after combining, the series data
            // keeps "d" and the "v" names.
            single.Columns[xfield].ColumnName = "d";

            if (combined == null)
            {
                combined = single.Copy();
                combined.TableName = "TableCombined"; // for Export
                combined.Columns[yfield].ColumnName = "v1";
            }
            else if (argument_equal)
            {
                // Each row goes to the combined row whose "d" has the same text; unmatched rows
                // are appended with only this series' value. Duplicate arguments all land on the
                // first match. The cost is rows times rows.
                var v = "v" + (j+1).ToString();
                single.Columns[yfield].ColumnName = v;
                var z = combined.Columns.Add(v, typeof(double));

                foreach (DataRow dataRow in single.Rows)
                {
                    var merged = false;
                    for (int i = 0; i < combined.Rows.Count; i++)
                    {
                        if (dataRow["d"].ToString().Equals(combined.Rows[i]["d"].ToString()))
                        {
                            // The new column was added as double, so a value that cannot be
                            // converted makes this assignment throw.
                            combined.Rows[i][v] = dataRow[v];
                            merged = true;
                            break;
                        }
                    }

                    if (!merged)
                    {
                        combined.ImportRow(dataRow);
                    }
                }
            }
            else
            {
                // The column is named "v" only so ImportRow copies its value into the new column;
                // the rename to "v"+(j+1) follows. Rows are appended, not merged, so other series'
                // values are empty on them.
                single.Columns[yfield].ColumnName = "v";
                var z = combined.Columns.Add("v", typeof(double));

                foreach (DataRow dataRow in single.Rows)
                    combined.ImportRow(dataRow);

                z.ColumnName = "v" + (j+1).ToString();
            }
        }
    }


}
