/*
 * Writes matching opening and closing HTML to the view's output around a block of content. Each
 * wrapper writes its opening markup in the constructor and the closing markup in Dispose, so it is
 * meant for a using block. The content rendered inside then lands between the two. Pair and label
 * markup comes from HtmlHelpers. The accordion gets an automatic id from a global counter, and the
 * file link only wraps when an id is present.
 */
using System.Web.Mvc;

namespace QuabeRio
{
    public class WrapRow : WrapperElement
    {
        public WrapRow(HtmlHelper html, string id)
            : base(html)
        {
            // The id attribute is written only when id is non-empty.
            _writer.Write("<div " + (string.IsNullOrEmpty(id) ? "" : " id='" + id + "' ") + ">");
        }

        public override void Dispose()
        {
            _writer.Write("</div>");
        }
    }
    public class WrapRowFull : WrapperElement
    {
        public WrapRowFull(HtmlHelper html, string id)
            : base(html)
        {
            _writer.Write("<div class='form-group' " + (string.IsNullOrEmpty(id) ? "" : " id='" + id + "' ") + "><div class='col-md-12'>");
        }

        public override void Dispose()
        {
            _writer.Write("</div></div>");
        }
    }

    public class WrapPair : WrapperElement
    {
        public WrapPair(HtmlHelper html, int columns, string id = "") :
            base(html)
        {
            _writer.Write(HtmlHelpers.InPairStart(html, columns, id));
        }

        public override void Dispose()
        {
            _writer.Write(HtmlHelpers.InPairEnd(_html));
        }
    }

    public class WrapPairControl : WrapperElement
    {
        private int _wrapper;

        /// <summary>
        /// Writes the pair start, the label and the control start in that order. Dispose closes the
        /// control and then the pair, so the nesting stays balanced.
        /// </summary>
        public WrapPairControl(HtmlHelper html, ControlData cd, int columns = ControlData.DEFAULT_WRAPPER_COLUMNS) : base(html)
        {
            _wrapper = columns;
            Start(html, cd.id, cd.label, cd.required, columns);
        }

        public WrapPairControl(HtmlHelper html, string id, string label, bool required, int columns = ControlData.DEFAULT_WRAPPER_COLUMNS) : base(html)
        {
            _wrapper = columns;
            Start(html, id, label, required, columns);
        }

        public void Start(HtmlHelper html, string id, string label, bool required, int columns = ControlData.DEFAULT_WRAPPER_COLUMNS)
        {
            html.ViewContext.Writer.Write(HtmlHelpers.InPairStart(html, columns, id));
            html.ViewContext.Writer.Write(HtmlHelpers.InLabel(html, id, label, required));
            html.ViewContext.Writer.Write(HtmlHelpers.InControlStart(html, id, columns));
        }

        public override void Dispose()
        {
            _html.ViewContext.Writer.Write(HtmlHelpers.InControlEnd(_html));
            _html.ViewContext.Writer.Write(HtmlHelpers.InPairEnd(_html));
        }
    }

    /// <summary>
    /// Captures the current view writer once, so output is written to whichever writer was active
    /// when the wrapper was created.
    /// </summary>
    public class WrapperElement : System.IDisposable
    {
        protected System.IO.TextWriter _writer;
        protected System.Web.Mvc.HtmlHelper _html;

        public WrapperElement(System.Web.Mvc.HtmlHelper html)
        {
            _html = html;
            _writer = html.ViewContext.Writer;
        }

        /// <summary>
        /// Subclasses override this to write their closing markup; the base version throws.
        /// </summary>
        public virtual void Dispose()
        {
            throw new System.Exception("must implement in sublclass!");
        }
    }

    public class WrapAccordion : WrapperElement
    {
        public WrapAccordion(System.Web.Mvc.HtmlHelper html, string title, bool border, string id_base)
            : base(html)
        {
            _writer = html.ViewContext.Writer;

            // One is added to the value returned by Global.Counter for the key
            // "accordion_auto_id_nr". That number is used only when id_base is empty; the ids
            // ac_panel_, ac_head_, ac_accordion_ and the others are all built from id_base.
            var id = Global.Counter("accordion_auto_id_nr") + 1; // automatic id generation

            if (string.IsNullOrEmpty(id_base))
                id_base = id.ToString();

            // Without a border the panel gets "no-border" and the header gets
            // "accordion-header-border"; with a border the body gets "panel-body". The "collapse
            // in" classes make the section start expanded.
            string panel_style = "";

            if (!border)
                panel_style = "no-border";

            string panel_body_class = "";

            if (border)
                panel_body_class = "panel-body";

            string no_border_class = "";

            if (!border)
                no_border_class = "accordion-header-border";

            _writer.Write(string.Format(@"
<div class='panel panel-default " + panel_style + @"' id='ac_panel_{0}' style='page-break-inside:avoid;'>
	<div class='panel-heading panelExpanded " + no_border_class + @"' id='ac_head_{0}'>
		<h4 class='panel-title' id='ac_heading_{0}'>
			<a data-toggle='collapse' href='#ac_accordion_{0}' id='ac_link_{0}'>{1}
				<b class='caret'></b>
			</a>
		</h4>
	</div>
	<div class='panel-collapse collapse in' id='ac_accordion_{0}'>
		<div class=' " + panel_body_class + @"' id='ac_body_{0}'>
			", id_base, title));
        }

        public override void Dispose()
        {
            // Closes the body, collapse and panel divs that the constructor left open.
            _writer.Write(string.Format(@"
		</div>
	</div>
</div>
			"));
        }

    }

    public class WrapInFileLink : WrapperElement
    {
        private bool hasfile;

        /// <summary>
        /// The anchor is written only when Base.Coalesce(id) is greater than zero, and Dispose
        /// checks the same flag, so the closing tag always pairs with an opening one. The link
        /// opens in a new tab with open=true under Global.Path.
        /// </summary>
        public WrapInFileLink(System.Web.Mvc.HtmlHelper html, int? id) : base(html)
        {
            hasfile = Base.Coalesce(id) > 0;
            if (hasfile)
            {

                _writer.Write("<a href=\"" + Global.Path + "Files/Download/" + id + "?open=true\" target=\"_blank\" class=\"k-link\">");
            }
        }

        public override void Dispose()
        {
            if (hasfile)
                _writer.Write("</a>");
        }
    }
}
