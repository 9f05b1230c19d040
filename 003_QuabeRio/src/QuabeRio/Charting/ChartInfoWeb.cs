using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

namespace QuabeRio.Charting
{
    public class ChartInfoWeb
    {
        private class SeriesType
        {
            public string Main { get; set; }
            public string Sub { get; set; }
            public bool Stack { get; set; }
        }

        public static KendoWithData Kendo(ChartInfo ci)
        {
            var kw = new KendoWithData();
            kw.series = new List<KendoSeries>();
            
            var maxDuration = 30;
            var categorytype = "category";
            var timeUnit = "fit";
            var serType = TypeName(ci.view_type, ci.rotated);
            var labelStep = 1;
            var date_scale = false;
            var failed = false;
            var argument_equal = ci.data_argument_equal;

            int roundprecision = 2;

            foreach (var ser in ci.series)
            {
                if (ci.scale == "date")
                {
                    categorytype = "date";
                    labelStep = ci.label_step;
                    if (ci.date_unit == "minutes")
                    {
                        timeUnit = "minutes";
                        labelStep *= 60;
                        maxDuration = (12 * 62) + 1;
                    } else if (ci.date_unit == "hours")
                    {
                        timeUnit = "hours";
                        maxDuration = (12 * 62) + 1;
                        if (ci.date_unit_x == "days") // if X axis is going by days, then every tick of x axis should be 24 times bigger than tick of timeserie
                        {
                            labelStep = labelStep * 24;
                        } else if (ci.date_unit_x == "months")
                        {
                            labelStep = labelStep * 24;
                            if (ci.date_ticks < 25)
                                labelStep = labelStep * Convert.ToInt32(Math.Ceiling(25d / ci.date_ticks) + 1);
                        }
                            
                    } else if (ci.date_unit == "days")
                    {
                        timeUnit = "days";
                        maxDuration = (12 * 60) + 10;
                        if (ci.date_unit_x == "months")
                        {
                            labelStep *= 30;
                        }
                    } else if (ci.date_unit == "months")
                    {
                        timeUnit = "months";
                        maxDuration = 10*12;
                    }
                }
                else if (ci.scale == "numerical")
                {
                    serType = new SeriesType { Main = "scatterLine", Sub = "smooth" };
                    date_scale = true;
                }
                else if (ci.scale == "qualitative")
                {
                    argument_equal = true; // because we are going to use them as categories
                }

                roundprecision = ser.tooltip_argument_fraction ? 2 : 0; break;
            }

            var dateFormat = "M/d/yyyy";
            if (ci.date_unit_x == "hours")
                dateFormat = "M/d/yyyy H:mm";
            else if (ci .date_unit_x == "months")
                dateFormat = "MMM 'yy";

            var cds = new CombinedDataSource();

            DataTable dt = ci.data_single ? cds.Rename(ci) : cds.Combine(ci, argument_equal);
            if (dt == null) 
                failed = true;
            else if (dt.Rows.Count == 0)
                failed = true;

            
            if (serType.Main == "pie" && dt != null) // for pie charts - null values are causing exception //We have Time-Span argument in which some dates/times are missing. Set 'Argument.WholeRange = DateRangeLimitation.None' to use the specified interval.
            {
                decimal v1 = 0.0m;
                var v = "v1";
                foreach (var dr in dt.Rows)
                {
                    var rr = (DataRow) dr;
                    if (rr[v] != DBNull.Value)
                        v1 = v1 + Convert.ToDecimal(rr[v]);
                }
                if (v1 == 0.0m) // if all secondary columns have no values - then no data to display
                {
                    failed = true;
                    dt = null;
                }
            }

            kw.dataSource = new { data = dt };

            /* 
                NOTE: for line series only works when having 0, 1 or 2 value axes.
                For other series types Primary valueAxis would have and allow 0, 1 or more axes. Secondary - 0 or 1.
            */
            var cons_lists = new List<KendoSeries>(); // line series
            var cons_lines = new List<double>();
            var i2 = 0;
            foreach (var constant_line in ci.constant_lines)
            {
                i2++;
                cons_lines.Add(constant_line);
                cons_lists.Add(new KendoSeries {name = "constant_line_" + i2.ToString(), axis="y1", type=serType.Main});
            }

            KendoSeries the_range_legend = null;
            var strips_list_x = new List<object>();
            var strips_list_y = new List<object>();
            if (ci.strip != null)
            {
                var s = new { from = ci.strip.Item1, to = ci.strip.Item2, color="#62A400", opacity=0.1, name=ci.strip_name};
                if (ci.strip_x) strips_list_x.Add(s); else strips_list_y.Add(s);
                if (ci.strip_legend)
                {
                    the_range_legend = new KendoSeries {name = ci.strip_name, axis="y1", type=serType.Main};
                }
            }

            object xAxisNumeric;
            if (date_scale)
            {
                xAxisNumeric = new {maxDuration = maxDuration, ignoreInitialView = true, labelStep = labelStep, format=(ci.x_currency ? "${0:N0}" : "{0:N0}")};
            }
            else
            {
                xAxisNumeric = new {maxDuration = 30, ignoreInitialView = true, labelStep = labelStep, format = new {dateFormat, shortDateFormat=dateFormat, monthFormat=dateFormat, yearMonthFormat=dateFormat}};
            }
            object qualitative;

            qualitative = new
                {
                    field = "d",
                    xAxisNumeric,
                    title = new { text=ci.x_title },
                    categoryType = categorytype,
                    maxDuration = maxDuration,
                    timeUnit = timeUnit,
                    dataFormattingByFooter = "auto",
                    tickSize = new { @interval = new object[]{ 1 }, @weekend = new object[]{ 5 } },
                    viewRange = new long[] {0, 100100100100},
                    crosshair = new { visible = true, tooltip = new { visible = true, template = date_scale ? (ci.x_currency ? "#= kendo.format('$ {0:N2}', value) #" : "#= kendo.format('{0:N2}', value) #") : "#= kendo.format('{0:" + (roundprecision == 0 ? "g" : "d") + "}', value) #"} },
                    strips = strips_list_x
                };

            if (date_scale) { kw.xAxis = qualitative; } else { kw.categoryAxis = qualitative; }

            var vaxs = new List<object>();
            var yAxes = string.IsNullOrEmpty(ci.y2_title) ? 1 : 2;
            for (var y = 1; y <= yAxes; y++)
            {
                vaxs.Add(new { name = "y" + y.ToString(), title = new { text=(y == 1 ? ci.y_title : ci.y2_title)}, strips = y == 1 ? strips_list_y : null });
            }

            if (date_scale) kw.yAxis = vaxs; else kw.valueAxis = vaxs;
            
            kw.legend = new { position = string.IsNullOrEmpty(ci.legend_pos) ? "bottom" : ci.legend_pos, visible = ci.legend_pos != "none" };
            kw.chartArea = new { background = "" };
            if (failed)
            {
                kw.title = new {visible = true, text = "No Data to Display"};
            }
            else
            {
                kw.title = new {visible = !string.IsNullOrEmpty(ci.title), text = ci.title};
            }
            kw.transitions = true;
            kw.theme = Global.Theme;

            for (var j = 0; j < ci.series.Count; j++)
            {
                var cs = ci.series[j];
                var ser = new KendoSeries();
                ser.name = cs.name;
                ser.categoryField = "d";
                ser.field = "v" + (j + 1).ToString();
                if (date_scale)
                {
                    ser.xField = ser.categoryField;
                    ser.yField = ser.field;
                }

                var serType2 = new SeriesType();
                if (!date_scale) serType2 = TypeName(cs.view_type, ci.rotated);
                if (string.IsNullOrEmpty(serType2.Main)) serType2.Main = serType.Main;

                ser.type = serType2.Main;

                string template;
                if (date_scale)
                    template = "#= kendo.format('{0:n" + cs.precision.ToString() + "}', value.y)# (#= series.name #)";
                else
                {
                    if (serType.Main == "pie")
                        template = "#= category # - #= kendo.format('{0:N" + cs.precision.ToString() + "}', value) # (#= kendo.format('{0:P1}', percentage)#)";
                    else
                        template = "#= kendo.format('" + (cs.uom == "$" ? "$ " : "") + "{0:N" + cs.precision.ToString() + "} " + (cs.uom == "$" ? "" : cs.uom) + "', value)#";
                }
                ser.tooltip = new { visible=true, template=template};
                    

                ser.stack = serType2.Stack;

                var ser_label_tpl = "";
                var ser_label_vis = false;
                if (serType.Main == "pie")
                {
                    if (cs.pie_labels_percent)
                        ser_label_tpl = "#= category # - #= kendo.format('{0:P1}', percentage)#";
                    else
                        ser_label_tpl = "#= category # - #= kendo.format('{0:N" + cs.precision.ToString() + "}', value)#";
                    ser_label_vis = true;
                }else if (ser.stack)
                {
                    // last one shows everything
                    if (j == ci.series.Count - 1)
                    {
                        ser_label_vis = true;
                        ser_label_tpl = "#= kendo.toString(stackValue, \'0\') #";
                    }
                }
                ser.labels = new {visible=ser_label_vis, template=ser_label_tpl};
                ser.markers = new {visible=true, size=3};
                if (serType.Main == "pie") ser.padding = 120;
                ser.line = new { width=1};
                ser.axis = cs.on_y2 ? "y2" : "y1";
                ser.overlay = new { gradient= (serType.Main == "pie" ? "roundedBevel" : "glass") };
                ser.style = serType2.Sub;

                ser.missingValues = ci.missing_values;
                if (cs.color != null) ser.color = cs.color;

                kw.series.Add(ser);
            }

            kw.seriesColors = Base.Colors;

            if (the_range_legend != null) kw.series.Add(the_range_legend);

            if (cons_lists.Count != 0) kw.series.AddRange(cons_lists);

            kw.tooltip = new { visible = true, shared = true };

            kw.customData = new { constant_lines = cons_lines, nodata = failed };

            return kw;
        }

        private static SeriesType TypeName(string dxname, bool rotated)
        {
            dxname = dxname.ToLower();
            var t = dxname;
            var st = "normal";
            var stack = false;
            if (dxname.Contains("pie"))
            {
                t = "pie";
            }
            else if (dxname.Contains("bar"))
            {
                if (rotated) t = "bar"; else t = "column";
            }
            else if (dxname.Contains("area"))
            {
                t = "area";
                st = "smooth";
            }
            else if (dxname.Contains("line"))
            {
                t = "line";
                if (dxname.Contains("stepline"))
                {
                    st = "step";
                }
                if (dxname.Contains("spline"))
                {
                    st = "smooth";
                }
            }
            if (dxname.Contains("stack")) stack = true;

            return new SeriesType{ Main=t, Sub=st, Stack = stack};
        }

    }

    public class KendoWithData
    {
        public string theme;
        public object dataSource;
        public List<KendoSeries> series;

        public object categoryAxis;
        public System.Collections.IEnumerable valueAxis;
        public object legend;
        public object title;
        public object chartArea;
        public string dragStart;
        public string dragEnd;
        public bool transitions;
        public object tooltip;
        public object xAxis;
        public object yAxis;
        public object customData;
        public List<string> seriesColors;
    }

    public class KendoSeries
    {
        public string name;
        public string type;
        public string field;
        public string yField;
        public string categoryField;
        public string xField;
        public bool stack;
        public object line;
        public object tooltip;
        public object markers;
        public object labels;
        public string axis;
        public int padding;
        public string color;
        public object overlay;
        public object style;
        public string aggregatge;
        public string missingValues;
    }
}
