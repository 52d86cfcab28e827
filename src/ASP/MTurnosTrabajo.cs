/*
 * Builds the server-side control tree for a web page that collects a work shift's name,
 * description, start and end times and a range of days, with a "Crear" button and a success
 * notice, all placed into the master page's "ContentPlaceHolder1". The first instance constructed
 * reads the string resource and the list of four dependency files into static fields, and every
 * later instance reuses them. FrameworkInitialize then points the page at that resource, builds
 * the tree through the chain of builder methods, registers the dependencies and turns on request
 * validation. A separate factory class creates this page and one other page class through
 * parameterless static methods.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Page class that inherits the form's fields from its base class and serves requests directly
    /// as an IHttpHandler.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class paginas_administracion_mturnostrabajo_aspx : Paginas_Administracion_TurnosTrabajo_AdminCrearTurnosTrabajo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of the page; it is set once the first constructor
        /// has cached the resource and the dependency list, so later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the string resource read on first construction; FrameworkInitialize passes it
        /// to SetStringResourcePointer so that resource-based literals can be sliced from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once from the four paths in the constructor and added to
        /// each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, but does the resource read and dependency
        /// setup only while the static flag is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public paginas_administracion_mturnostrabajo_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Paginas/Administracion/MTurnosTrabajo.aspx";
            if ((ASP.paginas_administracion_mturnostrabajo_aspx.@__initialized == false)) {
                @__stringResource = this.@ReadStringResource();
                // The array size must match the four entries assigned below: the page, the master
                // page and the two code files.
                dependencies = new string[4];
                dependencies[0] = "~/Paginas/Administracion/MTurnosTrabajo.aspx";
                dependencies[1] = "~/Paginas/MasterPage.master";
                dependencies[2] = "~/Paginas/MasterPage.master.cs";
                dependencies[3] = "~/Paginas/Administracion/MTurnosTrabajo.aspx.cs";
                ASP.paginas_administracion_mturnostrabajo_aspx.@__fileDependencies = this.@GetWrappedFileDependencies(dependencies);
                ASP.paginas_administracion_mturnostrabajo_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is assigned on every construction, outside
            // the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Each builder creates its control, stores it in the page field of the same name so page
        /// code can reach it, and applies the stylesheet skin before setting properties, so the
        /// values set here take precedence over skin values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNombreTurno() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNombreTurno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNombreTurno";
            @__ctrl.Text = "Nombre del turno";
            @__ctrl.CssClass = "alineado1";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is assigned, so the box starts empty and the validator below reports it until
        /// the user types a name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtNombreTurno() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNombreTurno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNombreTurno";
            @__ctrl.CssClass = "alineadoPicker";
            return @__ctrl;
        }
        
        /// <summary>
        /// ControlToValidate holds the string "txtNombreTurno", which must stay equal to the ID set
        /// on the text box; renaming one without the other breaks the link between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidartxtNombreTurno() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validartxtNombreTurno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validartxtNombreTurno";
            @__ctrl.ControlToValidate = "txtNombreTurno";
            @__ctrl.CssClass = "alineadoPicker";
            @__ctrl.ErrorMessage = "* Campo Obligatorio";
            // FromArgb(r, g, b) is called with 0, 153 and 255, each cast from byte to int, and
            // yields an opaque colour with no red, mid green and full blue.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDescripcionTurno() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDescripcionTurno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDescripcionTurno";
            @__ctrl.Text = "Descripción del turno";
            @__ctrl.CssClass = "alineado1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHoraInicialTurno() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHoraInicialTurno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHoraInicialTurno";
            @__ctrl.Text = "Hora inicial del turno";
            @__ctrl.CssClass = "alineado1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHoraFinalTurno() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHoraFinalTurno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHoraFinalTurno";
            @__ctrl.Text = "Hora final del turno";
            @__ctrl.CssClass = "alineado1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAplicaTurnos() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAplicaTurnos = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAplicaTurnos";
            @__ctrl.Text = "Días en los que aplica el turno";
            @__ctrl.CssClass = "alineado1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID and the caption "Crear" are set here; this builder attaches no click
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCrearDiasNH() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCrearDiasNH = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCrearDiasNH";
            @__ctrl.Text = "Crear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed span of class "alineado2" holding the icon and the success text as a single
        /// literal; it is not stored in any field, so it can be reached only through its parent
        /// div's Controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            @__ctrl.Attributes["class"] = "alineado2";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("  \r\n    <img src=\"../../../App_Themes/Obrorio/Imagenes/iconOK.png\" /> Turno creado co" +
                        "rrectamente"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The div is stored in DiasNHCreadoAviso and starts with Visible true, so the success
        /// message renders unless page code changes Visible before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlDiasNHCreadoAviso() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.DiasNHCreadoAviso = @__ctrl;
            @__ctrl.ID = "DiasNHCreadoAviso";
            @__ctrl.Visible = true;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The form's children render in the order they are added here: name row, description row,
        /// start time, end time, day range, then the button and the notice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlformCrearTurnosTrabajo() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.formCrearTurnosTrabajo = @__ctrl;
            // Setting TemplateControl to the page ties the form to this page for resolving
            // relative paths and naming.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "formCrearTurnosTrabajo";
            @__ctrl.Attributes["style"] = "text-align:center;";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n    <tr><td>\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblNombreTurno();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtNombreTurno();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlvalidartxtNombreTurno();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </td></tr>\r\n    \r\n    <tr><td>\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblDescripcionTurno();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The description textarea, the two time inputs and the two date inputs are emitted as
            // literal markup, not server controls, so the page has no fields for them.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <textarea id=\"txtareaDescripcionTurno\" cols=\"20\" rows=\"2\" class=\"alineadoPicker" +
                        "\"></textarea>\r\n    </td></tr>\r\n    \r\n    <tr><td>\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblHoraInicialTurno();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The time inputs carry the ids "timepicker" and "timepicker1", while the date inputs
            // below share the class "datepicker" and have no id.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <input class=\"alineadoPicker\" type=\"text\" id=\"timepicker\">\r\n    </td></tr>\r\n  " +
                        "  \r\n    <tr><td>\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblHoraFinalTurno();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <input class=alineadoPicker type=\"text\" id=\"timepicker1\">\r\n    </td></tr>\r\n    " +
                        "\r\n    <tr><td>\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblAplicaTurnos();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <span class=\"alineadoTurno\"><input type=\"text\" class=\"datepicker\" /> hasta <i" +
                        "nput type=\"text\" class=\"datepicker\" /></span>\r\n    </td></tr>\r\n       \r\n    <" +
                        "tr><td>\r\n    "));
            global::System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnCrearDiasNH();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        \r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9 = this.@__BuildControlDiasNHCreadoAviso();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </td></tr>\r\n    \r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content template for the placeholder: a resource-based literal first, then the
        /// form, then the closing markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // CreateResourceBasedLiteralControl takes an offset, a length and an ASCII-only flag
            // into the resource set by SetStringResourcePointer, so it works only after
            // FrameworkInitialize has made that call.
            @__parser.AddParsedSubObject(this.@CreateResourceBasedLiteralControl(2515, 445, true));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlformCrearTurnosTrabajo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the title and master page, calls InitializeCulture, and registers the content
        /// builder under "ContentPlaceHolder1", a name that must match a placeholder in the master
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.paginas_administracion_mturnostrabajo_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Title = "OBRORIO - Crear Turnos de Trabajo";
            @__ctrl.MasterPageFile = "~/Paginas/MasterPage.master";
            this.@InitializeCulture();
            // The builder is wrapped in a template, so the form is built when the master page
            // instantiates the placeholder, not at this point.
            this.@AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            @__parser.@AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Order matters: the resource pointer is set before the tree is built because the content
        /// builder reads from it, and request validation runs after the tree and dependencies are
        /// in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void @FrameworkInitialize() {
            base.@FrameworkInitialize();
            this.@SetStringResourcePointer(ASP.paginas_administracion_mturnostrabajo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.@AddWrappedFileDependencies(ASP.paginas_administracion_mturnostrabajo_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int @GetTypeHashCode() {
            return 924321138;
        }
        
        /// <summary>
        /// Passes the request straight to the base page's processing pipeline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void @ProcessRequest(System.Web.HttpContext context) {
            base.@ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Holds static creation methods that build each page with a direct constructor call; the
    /// private constructor means the class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_w_tyl_pb {
        
        private FastObjectFactory_app_web_w_tyl_pb() {
        }
        
        private static object @Create_ASP_paginas_administracion_administrarmodem_aspx() {
            return new ASP.paginas_administracion_administrarmodem_aspx();
        }
        
        private static object @Create_ASP_paginas_administracion_mturnostrabajo_aspx() {
            return new ASP.paginas_administracion_mturnostrabajo_aspx();
        }
    }
}
#pragma warning restore 1591
