/*
 * Builds the control tree for the admin user-rights page on top of the Admin_AdminUserRights base
 * class, which holds the fields and event handlers this code assigns and wires. The constructor
 * loads the string resource and the file-dependency list once into static fields.
 * FrameworkInitialize then points the page at that resource, builds the tree, registers the
 * dependencies and turns on request validation. The tree is two content templates handed to the
 * InnerAdminMaster master page: an empty head, and a body with a title label, a filter panel of
 * radio buttons, drop-downs and a button, and a ten-column GridView. Each grid column's template
 * holds one label or checkbox, whose DataBinding handler reads one field of the row being bound
 * through Eval.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.DynamicData.ModelProviders;
    using System.Web.UI.DataVisualization.Charting;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Implements IHttpHandler so the runtime can hand requests straight to this page. The
    /// base-class fields it fills (grdUseright, chk, ddlusername and the rest) get their values
    /// only as the tree below is built.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_adminuserrights_aspx : global::Admin_AdminUserRights, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one copy serves every instance of the page. Once it is true, later
        /// constructors skip reloading the resource and the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Handle to the page's string resource, read once. FrameworkInitialize passes it to
        /// SetStringResourcePointer so the resource-based literals in Div1 can take their markup
        /// slices from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the six dependency paths, built once and then added to each instance in
        /// FrameworkInitialize as the page's file dependencies.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_adminuserrights_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because it is a per-instance
            // property and not one of the shared statics.
            this.AppRelativeVirtualPath = "~/Admin/AdminUserRights.aspx";
            // Only the first construction reaches this block; every later instance reuses the
            // static resource and dependency list.
            if ((admin_adminuserrights_aspx.@__initialized == false)) {
                admin_adminuserrights_aspx.@__stringResource = this.ReadStringResource();
                // The six paths are this page's markup and code file, the master page's markup and
                // code file, and the wuc_MenuMaster user control's markup and code file. The array
                // length must match the number of entries filled in.
                dependencies = new string[6];
                dependencies[0] = "~/Admin/AdminUserRights.aspx";
                dependencies[1] = "~/Admin/InnerAdminMaster.master";
                dependencies[2] = "~/Admin/InnerAdminMaster.master.cs";
                dependencies[3] = "~/Admin/wuc_MenuMaster.ascx";
                dependencies[4] = "~/Admin/wuc_MenuMaster.ascx.cs";
                dependencies[5] = "~/Admin/AdminUserRights.aspx.cs";
                admin_adminuserrights_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag reads true only after both static fields hold values.
                admin_adminuserrights_aspx.@__initialized = true;
            }
            // Runs on every construction. ScriptTimeout is in seconds, so 30000000 works out to
            // about 347 days (30000000 / 86400 ≈ 347.2). The framework applies it only when debug
            // compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Fills the grid's Columns with ten template fields in a fixed order: Menu Name, View,
        /// Add, Edit, Delete, Print, Mail, AP1, AP2, AU. Column indexes follow this order, from
        /// Menu Name at 0 to AU at 9. Any code that reaches a column by index depends on it, and
        /// inserting a field shifts every later index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2;
            __ctrl2 = this.@__BuildControl__control6();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3;
            __ctrl3 = this.@__BuildControl__control9();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.@__BuildControl__control12();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5;
            __ctrl5 = this.@__BuildControl__control15();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateField __ctrl6;
            __ctrl6 = this.@__BuildControl__control18();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7;
            __ctrl7 = this.@__BuildControl__control21();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8;
            __ctrl8 = this.@__BuildControl__control24();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9;
            __ctrl9 = this.@__BuildControl__control27();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.TemplateField __ctrl10;
            __ctrl10 = this.@__BuildControl__control30();
            __ctrl.Add(__ctrl10);
        }

        /// <summary>
        /// Builds the rights grid and stores it in grdUseright before configuring it.
        /// AutoGenerateColumns is off, so only the ten template fields added at the end appear,
        /// whatever columns the bound data carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdUseright() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdUseright = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Called before the explicit settings below so they override any stylesheet-theme
            // skin. Every builder here that calls ApplyStyleSheetSkin does so before setting ID or
            // any other property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdUseright";
            @__ctrl.AllowSorting = true;
            @__ctrl.AlternatingRowStyle.CssClass = "alt";
            @__ctrl.PagerStyle.CssClass = "pgr";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            // RGB 51, 51, 51 gives dark grey text (#333333).
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @"border-top-width: thin; border-left-width: thin;
                            border-left-color:Gray; border-bottom-width: thin; border-bottom-color: Gray;
                            border-top-color: Gray; border-right-width: thin; border-right-color: Gray");
            // A fixed 500-pixel width; the columns share it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            // Only field definitions exist at this point. Rows and their template controls are
            // created when the grid is data-bound, one template instance per row.
            this.@__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "User Name";
            @__ctrl.CssClass = "Label";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Is Active checkbox and wires chk_CheckedChanged. AutoPostBack is not set, so
        /// ticking it does not post back on its own. The handler runs on the next postback raised
        /// by some other control, and only if the checked state changed since the last render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchk() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chk";
            @__ctrl.Text = "Is Active";
            @__ctrl.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Bold title label. No Text is set here, so it renders empty until Text is assigned
        /// elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTitle";
            @__ctrl.CssClass = "Label";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row Menu Name label. A new one is made for every row the template is
        /// instantiated in, so no field keeps it, and its text comes from __DataBinding__control5
        /// when the row binds. Its ID, Label3, matches the sub-menu caption's ID, but each grid row
        /// is its own naming container, so the two do not clash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }

        /// <summary>
        /// User radio button, checked at start, so the page opens in this mode. It shares GroupName
        /// "name" with rbcopyright, so only one of the two can be selected. AutoPostBack makes a
        /// click post back and raise rbUser_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbUser() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbUser";
            @__ctrl.Text = "User";
            @__ctrl.GroupName = "name";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Checked = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rbUser_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Starts unchecked; choosing it clears rbUser through the shared group and posts back to
        /// rbcopyright_CheckedChanged. If the GroupName of only one of the pair changed, both could
        /// be selected at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbcopyright() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbcopyright = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbcopyright";
            @__ctrl.Text = "Copy Right";
            @__ctrl.GroupName = "name";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rbcopyright_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Per-row body of the Menu Name column: a whitespace literal, the bound label, then
        /// another whitespace literal. The literals only carry the markup's spacing into the
        /// output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblvopyrights() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblvopyrights = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblvopyrights";
            @__ctrl.Text = "Copy Rights From User";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Menu Name";
            @__ctrl.CssClass = "Label";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Sub Menu Name";
            return @__ctrl;
        }

        /// <summary>
        /// Fill Data button, wired to btnFillData_Click. It posts back by being clicked; the
        /// drop-downs and radio buttons post back through AutoPostBack instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFillData() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFillData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFillData";
            @__ctrl.Text = "Fill Data";
            @__ctrl.Click += new System.EventHandler(this.btnFillData_Click);
            return @__ctrl;
        }

        /// <summary>
        /// CB1 is the View column's checkbox. A new one is made for each row, and the row's naming
        /// container keeps the repeated ID unique, so a row's box can be found by ID within that
        /// row. Its Checked state is set from ViewRights when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control8() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }

        /// <summary>
        /// Per-row body of the View column. Every checkbox column uses this same shape of wrapper,
        /// each calling its own checkbox builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// The View column. The null second argument to CompiledBindableTemplateBuilder means no
        /// values are extracted back out of the template, so ticked boxes are not read back through
        /// two-way binding; their state has to be read from the row's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            @__ctrl.HeaderText = "View";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }

        /// <summary>
        /// The first column, Menu Name. Like all ten columns, its item cells are centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control3() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4), null);
            @__ctrl.HeaderText = "Menu Name";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlcopyright() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlcopyright = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlcopyright";
            // Posts back on change; its handler fills the grid only while rbcopyright is checked.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // SelectedIndexChanged is raised on postback only when the posted selection differs
            // from the one saved in view state.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlcopyright_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Menu filter list, styled with the DropDown class. No items are added here, so it stays
        /// empty until filled elsewhere; a change posts back to ddlMenuName_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMenuName() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMenuName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlMenuName";
            @__ctrl.CssClass = "DropDown";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMenuName_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Sub-menu list that posts back on change. It sets no CssClass, so unlike the menu and
        /// user lists it gets only the 150-pixel width and any theme skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlsubmenu() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlsubmenu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlsubmenu";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlsubmenu_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// User list, DropDown-styled, 150 pixels wide, with no items added here. A change of
        /// selection posts back to ddlusername_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlusername() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlusername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlusername";
            @__ctrl.CssClass = "DropDown";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlusername_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the filter panel as a server-side div and stores it in Div1. Controls and literal
        /// markup are added in document order, which is also render order: the two radio buttons,
        /// the User Name caption and list, the Is Active box, the copy-rights caption and list,
        /// then the menu caption and list, the sub-menu caption and list, and the Fill Data button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlDiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "center");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <table>
                                <tr>
                                    <td>
                                        "));
            System.Web.UI.WebControls.RadioButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlrbUser();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        "));
            System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlrbcopyright();
            __parser.AddParsedSubObject(@__ctrl2);
            // Markup between controls that is not written inline comes from the page's string
            // resource by offset and length. The slices in this method are 0+414, 414+260,
            // 674+260, 934+259 and 1193+578. Each starts where the last one ended, so together
            // they cover characters 0 to 1771 in order, and changing one length would shift every
            // later offset.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 414, true));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel2();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlddlusername();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        &nbsp;&nbsp;&nbsp;
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlchk();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(414, 260, true));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblvopyrights();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl7;
            @__ctrl7 = this.@__BuildControlddlcopyright();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControlLabel1();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl9;
            @__ctrl9 = this.@__BuildControlddlMenuName();
            __parser.AddParsedSubObject(@__ctrl9);
            // Third slice, starting at 674, the end of the (414, 260) slice.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(674, 260, true));
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControlLabel3();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl11;
            @__ctrl11 = this.@__BuildControlddlsubmenu();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(934, 259, true));
            System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnFillData();
            __parser.AddParsedSubObject(@__ctrl12);
            // Last slice, from 1193 to 1771, placed after the button. The finished div is then
            // returned to Content2.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1193, 578, true));
            return @__ctrl;
        }

        /// <summary>
        /// Content for the master page's head placeholder; it adds nothing but a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// CB2, the Add column's checkbox, checked from AddRights when its row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control11() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }

        /// <summary>
        /// Per-row body of the Add column, built the same way as the View column's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// The Add column. Like the other checkbox columns, its template extracts no values back
        /// out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control9() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.HeaderText = "Add";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }

        /// <summary>
        /// CB3, the Edit column's checkbox, checked from EditRights when its row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control14() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// The Edit column, the fourth field, at index 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control12() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            @__ctrl.HeaderText = "Edit";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }

        /// <summary>
        /// CB4, the Delete column's checkbox, checked from DeleteRights when its row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control17() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB4";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// The Delete column, at index 4, the last of the five visible columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control15() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            @__ctrl.HeaderText = "Delete";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }

        /// <summary>
        /// CB5, the Print column's checkbox, bound from PrintRights.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control20() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB5";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// Print column. Visible is false, so the grid does not render it. The same holds for Mail,
        /// AP1, AP2 and AU, which leaves Menu Name, View, Add, Edit and Delete as the only columns
        /// shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control18() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            @__ctrl.HeaderText = "Print";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// CB6, the Mail column's checkbox, bound from MailRights.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control23() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB6";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// Mail column, at index 6; hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control21() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            @__ctrl.HeaderText = "Mail";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// CB7, bound from the Approval1 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control26() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB7";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// AP1 column, at index 7; hidden, and its checkbox reads Approval1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control24() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25), null);
            @__ctrl.HeaderText = "AP1";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// CB8, bound from the Approval2 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control29() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB8";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// AP2 column, at index 8; hidden, and its checkbox reads Approval2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28), null);
            @__ctrl.HeaderText = "AP2";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// CB9, bound from AuditRights.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control32() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CB9";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }

        /// <summary>
        /// AU column, the last at index 9; hidden, and its checkbox reads AuditRights.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control30() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31), null);
            @__ctrl.HeaderText = "AU";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Body for ContentPlaceHolder1, in render order: the title label, the filter panel (Div1),
        /// then the grid inside the gridmainbox div. Each builder call also assigns its control to
        /// a base-class field, so those fields stay null until the master page instantiates this
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<div>
        <table width=""100%"" border=""0"">
            <tr>
                <td>
                    <div class=""title"">
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTitle();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</div>
                </td>
            </tr>
            <tr>
                <td>
                    <div>
                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlDiv1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </div>
                    <div id=""gridmainbox"" align=""center"">
                        "));
            System.Web.UI.WebControls.GridView @__ctrl3;
            @__ctrl3 = this.@__BuildControlgrdUseright();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </div>
                </td>
            </tr>
        </table>
    </div>
"));
        }

        /// <summary>
        /// Sets an empty title and the master page, then registers the two content templates by
        /// placeholder ID. The IDs head and ContentPlaceHolder1 must match placeholders in
        /// InnerAdminMaster.master, or the framework rejects the page. InitializeCulture runs
        /// before any content template is registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(admin_adminuserrights_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Admin/InnerAdminMaster.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // Only whitespace sits outside the content sections; a page with a master page may
            // hold nothing else at top level.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }

        /// <summary>
        /// The order of steps matters. The string resource pointer is set before the tree is built
        /// because Div1's resource-based literals read from it, and dependencies are added after
        /// the tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_adminuserrights_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_adminuserrights_aspx.@__fileDependencies);
            // Turns on request validation, so reading form, query-string or cookie values that
            // look like markup or script throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed value that identifies this page type to the framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 344026536;
        }

        /// <summary>
        /// Hands the request to the base Page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Sets CB1 from the ViewRights field of the item being bound. Page.Eval reads the data
        /// item on top of the page's binding stack, which during a grid row's binding is that row's
        /// item. The (bool) cast needs a real boolean: DBNull or another type throws
        /// InvalidCastException, and null throws, so the box is never just left unchecked.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("ViewRights")));
        }

        /// <summary>
        /// Same pattern for CB2: the row's AddRights must hold a boolean, or the cast throws during
        /// binding.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("AddRights")));
        }

        /// <summary>
        /// CB3 from EditRights, under the same boolean requirement.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("EditRights")));
        }

        /// <summary>
        /// CB4 from DeleteRights, under the same boolean requirement.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("DeleteRights")));
        }

        /// <summary>
        /// CB5 from PrintRights. The Print column is hidden, but its field still has to be a
        /// boolean whenever this handler runs.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("PrintRights")));
        }

        /// <summary>
        /// CB6 from MailRights, with the same cast.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("MailRights")));
        }

        /// <summary>
        /// CB7 from Approval1, with the same cast.
        /// </summary>
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("Approval1")));
        }

        /// <summary>
        /// CB8 from Approval2, with the same cast.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("Approval2")));
        }

        /// <summary>
        /// CB9 from AuditRights, with the same cast.
        /// </summary>
        public void __DataBinding__control32(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Checked = ((bool)(this.Eval("AuditRights")));
        }

        /// <summary>
        /// Fills the row's Menu Name label. Convert.ToString with the current culture formats the
        /// value and turns null into empty text, so unlike the checkbox handlers a null value here
        /// does not throw.
        /// </summary>
        public void __DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(this.Eval("Menu Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
