/*
 * Renders a page for browsing log records: a toolbar of action buttons, a search form with filters
 * for user, role, module, title, user name and a date range, a table header that describes columns
 * and data URLs in attributes, and browser-side row templates. ExecuteAsync writes the markup in
 * document order. The form section is the exception: it runs as a tag helper body, and that body
 * executes only when the form helpers are processed. The two option elements inside it open nested
 * scopes that share the single __tagHelperExecutionContext field with the form. Closing each scope
 * restores the outer context, so Begin and End calls must stay paired and in order.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Mvc.RazorPages;
    using Microsoft.AspNetCore.Html;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.ViewComponents;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Routing;
    using System;

    /// <summary>
    /// Holds SHA-256 checksums of the view and of the area's imports file. Runtime compilation
    /// compares these values with the current sources to decide whether the view must be rebuilt.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"a01e87d4d653c965b8a7d112ab07e058cae98dd594fd2f3ca3ef645bfcc34738", @"/Areas/uscore/Views/SystemLog/List.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/uscore/Views/SystemLog/List.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_uscore_Views_SystemLog_List : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Produces the whole page in a single pass. Plain markup goes straight to the output
        /// through WriteLiteral. Tag helper elements are wrapped in Begin/End scope calls on the
        /// shared execution context, so changing the nesting order changes which context each
        /// helper writes into.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Sets the dynamic ViewBag.Title entry. ViewBag is backed by the request's ViewData,
            // so other views rendered in the same request, such as a layout, can read the value.
            ViewBag.Title = "日志管理";
            WriteLiteral("<div class=\"us-toplistnavbox\">\r\n    ");
            // Opens the form scope. The lambda passed here is not run now. It runs later, when
            // SetOutputContentAsync is called after the form helpers are processed. Everything
            // written inside the lambda therefore becomes the form's buffered child content, not
            // direct page output.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "a01e87d4d653c965b8a7d112ab07e058cae98dd594fd2f3ca3ef645bfcc347385637", async() => {
                // The toolbar buttons carry data-pwid keys such as add, update, delete, view,
                // refresh and searchkey. Any behaviour behind these buttons comes from browser
                // scripts that look up those keys. The view itself only emits the attributes.
                WriteLiteral("\r\n        <div class=\"us-toplistnav usnboxlist\">\r\n            <div class=\"layui-row us-list\">\r\n                <div class=\"layui-btn-group layui-inline us-listleft\">\r\n                    <button class=\"layui-btn\" type=\"button\" data-pwid=\"add\">\r\n                        <i class=\"us-icon\">&#xe6df;</i><span class=\"layui-hide-xs\">新建</span>\r\n                    </button>\r\n                    <button class=\"layui-btn\" type=\"button\" data-pwid=\"update\">\r\n                        <i class=\"us-icon\">&#xe6e5;</i><span class=\"layui-hide-xs\">修改</span>\r\n                    </button>\r\n                    <button class=\"layui-btn \" type=\"button\" data-pwid=\"delete\">\r\n                        <i class=\"us-icon\">&#xe738;</i><span class=\"layui-hide-xs\">删除</span>\r\n                    </button>\r\n                    <button class=\"layui-btn layui-hide-xs\" type=\"button\" data-pwid=\"view\">\r\n                        <i class=\"us-icon\">&#xe6c2;</i><span class=\"layui-hide-xs\">查看</span>\r\n                    </button>\r\n                    <bu" +
                    "tton class=\"layui-btn layui-hide-xs \" type=\"button\" data-pwid=\"refresh\">\r\n                        <i class=\"us-icon\">&#xe71e;</i><span class=\"layui-hide-xs\">刷新</span>\r\n                    </button>\r\n                    <button type=\"button\" id=\"bbb\" class=\"layui-btn \" data-pwid=\"searchkey\" data-toggle=\"dropdown\">\r\n                        <i class=\"us-icon\">&#xe635;</i><span class=\"layui-hide-xs\">筛选</span>\r\n                         <span class=\"us-icon usmoredot layui-hide-xs\">&#xe6a4;</span>\r\n                    </button>\r\n\r\n\r\n\r\n\r\n                    <div class=\"layui-btn-dropdown\">\r\n                        <button type=\"button\" class=\"layui-btn layui-hide-xs\" data-pwid=\"column\" data-toggle=\"dropdown\">\r\n                            <i class=\"us-icon\">&#xe614;</i><span class=\"layui-hide-xs layui-hide-xs\">选列</span>\r\n                             <span class=\"us-icon usmoredot layui-hide-xs\">&#xe6a4;</span>\r\n                        </button>\r\n                        <ul class=\"layui-dropdown-menu columnli\"></ul>\r");
                // The date input's usdata holds a JavaScript-style object literal, written as
                // plain text. The range separator it carries matches the Chinese "to" word used
                // between the two dates.
                WriteLiteral(@"
                    </div>
                    <div class=""layui-btn-dropdown"">
                        <button type=""button"" class=""layui-btn"" data-pwid=""more"" data-toggle=""dropdown"">
                            <i class=""us-icon "">&#xe610;</i><span class=""layui-hide-xs layui-hide-xs"">更多</span>
                             <span class=""us-icon usmoredot layui-hide-xs"">&#xe6a4;</span>
                        </button>
                        <ul class=""layui-dropdown-menu"">
                            <li><a href=""#"" data-pwid=""export""><i class=""us-icon"">&#xe649;</i>导出数据</a></li>
                        </ul>
                    </div>
                </div>




                <div class=""us-listright  layui-hide-xs"">
                    <div class=""layui-inline"">

                        <input type=""text"" name=""createdate"" id=""createdate"" placeholder=""操作时间""
                               class=""layui-input usdatetime"" usdata=""{key:'1',daterange:'至'}"" >
                    </div>

   ");
                // The second query button sits in the right-hand toolbar. A later one sits inside
                // the collapsible search panel. Both share the data-pwid value "query", so a
                // script keyed on that value would treat them alike.
                WriteLiteral(@"                 <div class=""layui-inline"">
                        <div class=""layui-input-inline"">
                            <button class=""layui-btn"" data-pwid=""query"">
                                <i class=""us-icon"">&#xe848;</i><span class=""layui-hide-xs"">搜索</span>
                            </button>
                        </div>
                    </div>

                </div>



            </div>
        </div>

        <div class=""ussearchheight usnboxlist"">
            <div class=""columnsearchkey"">
                <div class=""usformoneitem""></div>
                <div class=""layui-form-item"">
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">用户编号</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""userid"" placeholder=""用户编号"" class=""layui-input"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
");
                // The roleid select has no asp-for binding, so no SelectTagHelper wraps it. Its
                // placeholder option is still processed by OptionTagHelper in its own nested
                // scope.
                WriteLiteral("                        <label class=\"layui-form-label\">角色类型</label>\r\n                        <div class=\"layui-input-inline\">\r\n\r\n                            <select name=\"roleid\" data-select=\"roleid\">\r\n                                ");
                // Begins a nested scope for the placeholder option. This overwrites
                // __tagHelperExecutionContext, and the End call below restores the form's context
                // before any more form markup is written.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "a01e87d4d653c965b8a7d112ab07e058cae98dd594fd2f3ca3ef645bfcc3473810572", async() => {
                    WriteLiteral("请选择角色类型");
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
#nullable restore
#line 78 "D:\Sourcecode\UsCore.Web\Areas\uscore\Views\SystemLog\List.cshtml"
// Copies the shared static value attribute into the helper's Value property. The same attribute is
// also registered on the context at the next step, so it still appears in the rendered option tag.
__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;

#line default
#line hidden
#nullable disable
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                // Runs the child content only if no tag helper has already replaced it. Otherwise
                // the placeholder text inside the lambda would be skipped.
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                // End pops the option scope and returns the enclosing form context. Assigning it
                // back to the field is what lets the later WriteLiteral calls and the second
                // option element work against the form again.
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n                            </select>\r\n                        </div>\r\n                    </div>\r\n\r\n                    <div class=\"layui-inline\">\r\n                        <label class=\"layui-form-label\">操作模块</label>\r\n                        <div class=\"layui-input-inline\">\r\n\r\n                            <select name=\"logmodel\" data-dict=\"lmodelv2\">\r\n                                ");
                // Second placeholder option, for the logmodel select, which is tagged with
                // data-dict instead of data-select. It repeats the same begin, run, write and end
                // sequence and reuses the single OptionTagHelper field and the same static value
                // attribute.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "a01e87d4d653c965b8a7d112ab07e058cae98dd594fd2f3ca3ef645bfcc3473812216", async() => {
                    WriteLiteral("请选择操作模块");
                }
                );
                // A fresh OptionTagHelper instance replaces the one used for the roleid option.
                // Earlier output has already been written, so overwriting the field loses nothing.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
#nullable restore
#line 89 "D:\Sourcecode\UsCore.Web\Areas\uscore\Views\SystemLog\List.cshtml"
__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;

#line default
#line hidden
#nullable disable
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n                            </select>\r\n                        </div>\r\n                    </div>\r\n\r\n");
                WriteLiteral("\r\n                    <div class=\"layui-inline\">\r\n                        <label class=\"layui-form-label\">日志标题</label>\r\n                        <div class=\"layui-input-inline\">\r\n                            <input type=\"text\" name=\"logtitle\" placeholder=\"日志标题\" class=\"layui-input\">\r\n                        </div>\r\n                    </div>\r\n\r\n                    <div class=\"layui-inline\">\r\n                        <label class=\"layui-form-label\">用户名称</label>\r\n                        <div class=\"layui-input-inline\">\r\n                            <input class=\"layui-input\" name=\"username\"");
                // With an attribute-value count of zero, the prefix and suffix are written with
                // nothing between them. The username input therefore renders an explicit, empty
                // value attribute.
                BeginWriteAttribute("value", " value=\"", 6092, "\"", 6100, 0);
                EndWriteAttribute();
                WriteLiteral(@" autocomplete=""off"" placeholder=""用户名称"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <div class=""ussearchcenter"">
                            <button class=""layui-btn layui-btn-sm"" type=""button"" data-pwid=""query"">
                                <i class=""us-icon"">&#xe848;</i><span");
                // Same zero-value pattern as the username input: the span inside the search-panel
                // button gets an empty class attribute.
                BeginWriteAttribute("class", " class=\"", 6473, "\"", 6481, 0);
                EndWriteAttribute();
                WriteLiteral(">搜索</span>\r\n                            </button>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    ");
            }
            );
            // After the body lambda is defined, the form's helpers are attached.
            // RenderAtEndOfFormTagHelper emits any content queued on the form context at the
            // closing tag. That is why it must be part of the same execution context as
            // FormTagHelper.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Adds three HTML attributes to the form: class, id and usdata. Their values are
            // HtmlString instances, so they are written verbatim, without HTML encoding, and the
            // single-quoted object literal in usdata survives intact.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
            // Running the form helpers triggers the deferred body lambda. This is when the
            // toolbar, search panel and both option scopes are actually written, into the form's
            // buffer.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Emits the table shell only. Its usdata attribute carries paging settings (page 1,
            // page size 10) and the list, edit and delete endpoints as text for browser scripts.
            // Each th holds a layui lay-data column definition; none of these rows carries data
            // from the server.
            WriteLiteral("\r\n</div>\r\n <div class=\"usnboxlisttable\">\r\n\r\n    <table id=\"usdatagrid\" lay-filter=\"usdatagrid\" class=\"usdatagrid\"\r\n           usdata=\"{uspage:\'1\',uspagesize:\'10\',usload:\'1\'\r\n       ,usurl:\'\',ussurl:\'/uscore/systemlog/usgetlistall\',useurl:\'/uscore/systemlog/edit\'\r\n        ,usdurl:\'/uscore/systemlog/usdelete\',uswidth:\'\',usheight:\'auto\',ustitle:\'日志信息\',usewidth:\'w3\',useheight:\'500\',usinput:\'pbl_id\',usdname:\'logtitle\'}\">\r\n        <thead>\r\n            <tr>\r\n                <th lay-data=\"{field:\'_numbers\' ,type:\'numbers\',align:\'center\'}\"></th>\r\n                <th lay-data=\"{field:\'_checkbox\' ,checkbox:true,align:\'center\'}\"></th>\r\n                <th lay-data=\"{field:\'id\' , sort: true,align:\'center\',psshow:\'0\'}\">序号</th>\r\n                <th lay-data=\"{field:\'userid\' , sort: true,align:\'center\',pstype:\'all\'}\">用户编号</th>\r\n                <th lay-data=\"{field:\'username\',sort: true,align:\'center\',pstype:\'all\'}\">用户名称</th>\r\n                <!--<th lay-data=\"{field:\'rolename\',sort: true,ali" +
                "gn:\'center\'}\">角色类型</th>-->\r\n                <th lay-data=\"{field:\'lmodelname\',sort: true,align:\'center\',templet:\'#switchtplcolor\'}\">操作模块</th>\r\n");
            // The column definitions refer to templates by id: templet '#switchtpl_a_1' renders
            // the title as a view link, '#switchtplcolor' passes logmodel and lmodelname to
            // usspanfont.usspan, and toolbar '#barDemo' builds the per-row action menu.
            WriteLiteral("                <th lay-data=\"{field:\'logtitle\',sort: true,align:\'center\',psshow:1,width:\'30%\',templet:\'#switchtpl_a_1\'}\">日志标题</th>\r\n                <th lay-data=\"{field:\'createdate\' , sort: true,align:\'center\'}\">建立时间</th>\r\n                <th lay-data=\"{field:\'_oprate\' ,align:\'center\', toolbar: \'#barDemo\',pstype:\'\',fixed:\'right\'}\">操作</th>\r\n            </tr>\r\n        </thead>\r\n    </table>\r\n</div>\r\n<script type=\"text/html\" id=\"switchtpl_a_1\">\r\n    <a href=\"#\" class=\"us-font-bluev2\" lay-event=\"view\" data-pwid=\"view\">{{ d.logtitle }}</a>\r\n</script>\r\n<script type=\"text/html\" id=\"switchtplcolor\">\r\n    {{- usspanfont.usspan(d.logmodel,d.lmodelname) }}\r\n");
            // Inside these script blocks the {{ }} and {{# }} markers are laytpl syntax, evaluated
            // in the browser. For example, the view item appears only if the client-side pwid
            // string contains "view". The server never interprets these markers.
            WriteLiteral(@"</script>
<script type=""text/html"" id=""switchtplcolor2"">
    {{- usspanfont.usspan(d.logtype,d.ltypename) }}
</script>
<script type=""text/html"" id=""barDemo"">
    <div class=""layui-btn-group layui-inline us-btnnva "">

        <div class=""layui-btn-dropdown"">
            <button type=""button"" class=""layui-btn layui-btn-xs"" data-pwid=""more"" data-toggle=""dropdown"">
                <i class=""us-icon"">&#xe6e5;</i>操作<span class=""layui-icon usmoredot"">&#xe625;</span>
            </button>
            <ul class=""layui-dropdown-menu"">


                {{#  if(pwid.indexOf('view')>=0){ }}
                <li><a href=""#"" lay-event=""view"" data-pwid=""view""><i class=""us-icon"">&#xe6c2;</i>查看</a></li>
                {{#  } }}
                <!-- 这里同样支持 laytpl 语法，如： -->
                {{#  if(pwid.indexOf('delete')>=0){ }}
                <li><a href=""#"" lay-event=""delete"" data-pwid=""delete""><i class=""us-icon"">&#xe6a5;</i>删除</a></li>
                {{#  } }}






            </ul>
  ");
            // Closes the action-menu template. This is the last output of the page; nothing is
            // written after the templates.
            WriteLiteral("      </div>\r\n    </div>\r\n</script>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Backing field for the lazily created scope manager. It stays null until the first tag
        /// helper scope is opened.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first access with the page's StartTagHelperWritingScope and
        /// EndTagHelperWritingScope delegates. These let each Begin call redirect writes into a
        /// buffer and each End call restore the outer writer. That redirection is how the form body
        /// becomes child content.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// One runner per page instance, used for every tag helper element on the page.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// The current scope's context. Begin sets it, and End returns the enclosing one, so the
        /// field always refers to the innermost open element.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// Reused for both option elements. It only has to hold the helper for the element
        /// currently being processed.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        /// <summary>
        /// Static and immutable, so a single instance serves both option elements across all page
        /// instances. It is both copied into OptionTagHelper.Value and added as an output
        /// attribute.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Object-literal settings for the form, including a select-data endpoint and load and list
        /// flags. They are passed as text for browser scripts.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("usdata", new global::Microsoft.AspNetCore.Html.HtmlString("{usselecturl:\'/uscore/systemlog/usgetselect\',usload:\'1\',uslist:\'1\'}"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Properties marked RazorInject are filled by the view activator before ExecuteAsync runs.
        /// The default! initializers only suppress nullability warnings; they are never the real
        /// values at render time.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
