/*
 * Renders the software registration page as a Razor page with no typed model, so every value comes
 * from ViewBag. ExecuteAsync sets the edit layout and title, writes a style block, and then opens
 * a form scope. The form's body is a lambda that prints inputs filled from ViewBag.tmp, raw module
 * checkbox markup from ViewBag.sCheckBox, and two license textareas; two form tag helpers process
 * it before it is written. A script follows. It defines usupdate(config) to switch the page
 * between its test and formal states, and it wires the temporary-license button to post the form's
 * values and show the returned text.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Us.Core.FrameWork.UsOBasic;
    using global::Us.Core.FrameWork.UsTools;
    using global::Us.Core.Entity;
    using global::Us.Core.FrameWork.UsDBTools;
    /// <summary>
    /// These attributes record SHA-256 hashes of the view and its _ViewImports, so the hosting
    /// layer can tell whether this class still matches those source files.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"90d6b09a555ba7198bd385b200914bd251884918e7ceba3e20a2034813be9f40", @"/Areas/uscore/Views/Register/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute(@"Identifier", @"/Areas/uscore/Views/Register/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_uscore_Views_Register_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Holds the context of the one form tag helper between Begin at the form's start and End
        /// after it is written.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form layui-form-pane layui-form-item us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The usdata value is an HtmlString, so it is emitted without encoding; its inner quotes
        /// must stay single quotes or they would end the double-quoted attribute early. It names
        /// the usgetentity and usupdate endpoints and a back URL carrying ustype=update.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("usdata", new global::Microsoft.AspNetCore.Html.HtmlString("{usurl:'/uscore/register/usgetentity',ussurl:'/uscore/register/usupdate',usload:'1',usclose:'1',usrefresh:'4',usbackurl:'/uscore/register/index?ustype=update'}"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page strictly top to bottom: the styles, then the form, then the script, so
        /// the script's selectors refer to elements already in the output.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
  
    // The layout path and ViewBag.Title are assigned before any output is written.
    Layout = "~/Areas/uscore/Views/Shared/_LayoutEdit.cshtml";
    ViewBag.Title = "软件注册";

#line default
#line hidden
#nullable disable
            // The 110px width on checkbox spans inside usinputboxbtm lines up the module
            // checkboxes that are injected later from ViewBag.sCheckBox.
            WriteLiteral("<style>\r\n    .usinputboxbtm {\r\n        border: 1px solid #e6e6e6;\r\n    }\r\n\r\n    .mbox {\r\n        /*max-width:1100px*/\r\n    }\r\n\r\n    .usinputboxbtm .layui-form-checkbox span {\r\n        width: 110px !important;\r\n    }\r\n\r\n    .usnboxbodyv2{\r\n        padding:10px 2px;\r\n    }\r\n</style>\r\n");
            // Begin pushes a writing scope for the form. The lambda is the form's child content
            // and does not run here; it runs when the helpers or SetOutputContentAsync ask for it.
            // The long third argument is only a unique id for this tag.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "90d6b09a555ba7198bd385b200914bd251884918e7ceba3e20a2034813be9f405664", async() => {
                WriteLiteral(@"

    <div class=""usnbox"">
        <div class=""usnboxtop"">
            <div class=""usnboxleft"">
                <i class=""us-icon"">&#xe6b2;</i>软件注册
                <span class=""ushelpinfo ushelpinfono ustips""");
                // Opens the ustitle tooltip with four parts, matching the four WriteAttributeValue
                // calls. The numbers are offsets into the source file. Three literal parts
                // describe the registration steps, and the fourth appends the version.
                BeginWriteAttribute("ustitle", " ustitle=\"", 851, "\"", 971, 4);
                WriteAttributeValue("", 861, "注册流程为：先点击[生成临时文件],然后把生成的临时文件发给我们；", 861, 33, true);
                WriteAttributeValue("\r\n", 894, "我们根据临时文件给您发放正式授权，然后您用这个正式授权注册软件；", 896, 34, true);
                WriteAttributeValue("\r\n", 928, "当前软件版本号:", 930, 10, true);
#nullable restore
// A false last argument marks a non-literal value, so the version from ViewBag.assemblyfileversion
// is HTML-encoded. Because this attribute has four parts, a null version writes nothing rather
// than dropping the tooltip.
WriteAttributeValue("", 938, ViewBag.assemblyfileversion, 938, 33, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@">?</span>

            </div>
            <div class=""usnboxright"">
            </div>
        </div>
        <div class=""usnboxbodyv2"">
            <div class=""layui-form-item"">
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">系统名称</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""websoftname"" lay-verify=""required"" autocomplete=""off"" placeholder=""系统名称"" class=""layui-input"" readonly");
                // A value attribute with one part is conditional. If ViewBag.tmp.WebSoftName is
                // null, the whole value attribute, including this newline-and-indent prefix, is
                // left out, so the input renders empty.
                BeginWriteAttribute("value", "\r\n                               value=\"", 1473, "\"", 1542, 1);
#nullable restore
WriteAttributeValue("", 1513, ViewBag.tmp.WebSoftName, 1513, 29, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                // System name and system version are readonly, so the user can see them but not
                // change them on this page.
                WriteLiteral(@">
                    </div>
                </div>
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">系统版本</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""webassemblyversion"" lay-verify=""required"" placeholder=""系统版本""
                               autocomplete=""off"" class=""layui-input""");
                BeginWriteAttribute("value", " value=\"", 1942, "\"", 1986, 1);
#nullable restore
WriteAttributeValue("", 1950, ViewBag.tmp.WebAssemblyVersion, 1950, 36, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                // The softcopy span starts as the test-version label; usupdate in the script
                // rewrites it once the registration type is known.
                WriteLiteral(@" readonly>
                    </div>
                </div>
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">注册状态</label>
                    <div class=""layui-word-aux us-lineupdownrightnobg ""><span class=""UFRState1"" id=""softcopy""><i class=""us-icon"">&#xe8df;</i>【测试版本】 </span>   </div>


                </div>
            </div>

            <div class=""layui-form-item"">
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">注册单位名称<span class=""usStar"">*</span></label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""webunitname"" lay-verify=""required"" autocomplete=""off"" placeholder=""注册单位名称"" class=""layui-input ustips""");
                // The unit name is one of the two required inputs the user actually edits. Its
                // value comes from ViewBag.tmp.WebUnitName and is encoded like the others.
                BeginWriteAttribute("value", "\r\n                               value=\"", 2765, "\"", 2834, 1);
#nullable restore
WriteAttributeValue("", 2805, ViewBag.tmp.WebUnitName, 2805, 29, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" ustitle=\"请填写软件的使用单位名称\">\r\n                    </div>\r\n                </div>\r\n\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label\">联系电话<span class=\"usStar\">*</span></label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"webtel\" lay-verify=\"required\" placeholder=\"联系电话\" autocomplete=\"off\" class=\"layui-input ustips\"");
                // The contact phone uses the same conditional value pattern; a null WebTel omits
                // the attribute.
                BeginWriteAttribute("value", "\r\n                               value=\"", 3251, "\"", 3315, 1);
#nullable restore
WriteAttributeValue("", 3291, ViewBag.tmp.WebTel, 3291, 24, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" ustitle=\"请填写软件的使用相关负责人的联系电话\">\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-form-item\">\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label\">注册时间</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"webregdate\" lay-verify=\"required\" autocomplete=\"off\" placeholder=\"注册时间\"\r\n                               class=\"layui-input\"");
                // The registration date is readonly, while the end date below is editable with the
                // usdatetime class.
                BeginWriteAttribute("value", " value=\"", 3799, "\"", 3835, 1);
#nullable restore
WriteAttributeValue("", 3807, ViewBag.tmp.WebRegdate, 3807, 28, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@" readonly>
                    </div>
                </div>
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">到期时间</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""webenddate"" lay-verify=""required"" placeholder=""到期时间"" autocomplete=""off""
                               class=""layui-input usdatetime ustips""");
                BeginWriteAttribute("value", " value=\"", 4254, "\"", 4290, 1);
#nullable restore
WriteAttributeValue("", 4262, ViewBag.tmp.WebEnddate, 4262, 28, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                // The tooltip says the end date may stay empty and is adjusted later when the
                // registration code is made. The hidden nodisplay row after it has signature and
                // MAC inputs, but no value is written for them here.
                WriteLiteral(@" ustitle=""可以不选择，后期生成注册码的时候会调整"">
                    </div>
                </div>
                
            </div>
            <div class=""layui-form-item nodisplay"">
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">
                        硬件特征码
                    </label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""websignature"" lay-verify=""required"" autocomplete=""off"" placeholder=""特征码"" class=""layui-input"" readonly>
                    </div>
                </div>
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">网卡地址</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""webmac"" lay-verify=""required"" placeholder=""网卡地址"" autocomplete=""off"" class=""layui-input"" readonly>
                    </div>
                </div>
                

            </div>
            <div class=""la");
                // The literal split inside the word layui does not change the output, because the
                // two writes are concatenated.
                WriteLiteral(@"yui-form-item nodisplay"">
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">网站端口</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""webport"" lay-verify=""required"" autocomplete=""off"" placeholder=""网站端口"" class=""layui-input""");
                // Port and URL sit in a hidden row, are filled from ViewBag.tmp, and are readonly.
                BeginWriteAttribute("value", "\r\n                               value=\"", 5643, "\"", 5708, 1);
#nullable restore
WriteAttributeValue("", 5683, ViewBag.tmp.WebPort, 5683, 25, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral("\r\n                               readonly>\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label\">网站地址</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"weburl\" lay-verify=\"required\" placeholder=\"网站地址\" autocomplete=\"off\" class=\"layui-input\"");
                BeginWriteAttribute("value", "\r\n                               value=\"", 6105, "\"", 6169, 1);
#nullable restore
WriteAttributeValue("", 6145, ViewBag.tmp.WebUrl, 6145, 24, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                // The online-user count is a fixed literal 5 and readonly. The controlnodisplay
                // row holds the createtmplic button that the script binds and later hides for
                // formal versions.
                WriteLiteral(@"
                               readonly>
                    </div>
                </div>
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">在线人数</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""webonline"" value=""5"" lay-verify=""required"" autocomplete=""off"" placeholder=""在线人数"" class=""layui-input"" readonly>
                    </div>
                </div>
            </div>
            


            


            <div class=""layui-form-item controlnodisplay"">


                <div class=""layui-elem-quote usquotemar"">
                    系统提示：您需要输入您的信息后点击[生成]按钮，即可在临时文件文本框中生成临时的非正式授权码；
                    <button class=""layui-btn usbtnblue layui-btn-sm ustips"" type=""button"" data-pwid=""obutton"" id=""createtmplic""
                            ustitle=""1.请填写基本信息后，点击生成临时文件功能生成临时的授权码;
                                2.然后按授权码申请流程发送邮件，来申请正式的软件授权码"">
                        <i class=""us-icon"">");
                WriteLiteral(@"&#xe633;</i><span class=""layui-hide-xs"">生成临时授权码</span>
                    </button>
                </div>






            </div>
            <div class=""layui-form-item layui-form-text"">
                <label class=""layui-form-label""><span class=""usStar""><i class=""us-icon"">&#xe6b2;</i>请选择您需要的功能模块；请注意模块01-08是必选模块*</span></label>
                <div class=""layui-input-block usinputboxbtm"">
                    <div class=""mbox"">
                        ");
#nullable restore
                   // Html.Raw writes ViewBag.sCheckBox without encoding. Whatever builds that
                   // string must therefore produce well-formed, already-escaped markup, or the
                   // form layout breaks.
                   Write(Html.Raw(ViewBag.sCheckBox));

#line default
#line hidden
#nullable disable
                // The weblictemp textarea is filled by the createtmplic handler, and the user
                // pastes the formal license into weblicfinish. Both are posted by name with the
                // form.
                WriteLiteral(@"
                    </div>
                </div>
            </div>
            <div class=""layui-form-item layui-form-text controlnodisplay"">
                <label class=""layui-form-label"">临时授权码</label>
                <div class=""layui-input-block"">
                    <textarea placeholder=""请填写基本信息后，点击生成临时文件功能生成临时的授权码，然后按授权码申请流程发送邮件，来申请正式的软件授权码"" class=""layui-textarea ustextheight100"" name=""weblictemp""></textarea>
                </div>
            </div>
            <div class=""layui-form-item layui-form-text"">
                <label class=""layui-form-label"">正式授权码</label>
                <div class=""layui-input-block"">
                    <textarea placeholder=""请将申请到的正式授权码字符串复制到本文本框，然后点击注册授权功能按钮注册您的软件为正式版本！"" class=""layui-textarea ustextheight100"" name=""weblicfinish""></textarea>
                </div>
            </div>

            <div class=""layui-form-item us-submitsave"">
                <div class=""uscenter"">
                    <button class=""layui-btn""");
                // A zero-part attribute writes just its prefix and suffix, so the button gets an
                // empty lay-submit="" attribute.
                BeginWriteAttribute("lay-submit", " lay-submit=\"", 8696, "\"", 8709, 0);
                EndWriteAttribute();
                // The button's lay-filter value is submit.
                WriteLiteral(" lay-filter=\"submit\" data-pwid=\"ussubmit\"><i class=\"us-icon\">&#xe619;</i>注册授权</button>\r\n\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n\r\n\r\n\r\n");
            }
            );
            // FormTagHelper can append an antiforgery hidden input to the form.
            // RenderAtEndOfFormTagHelper emits hidden inputs that other helpers deferred to the
            // form's end.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Attributes are added in this order, so the tag prints class, then id, then usdata.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // Runs both tag helpers over the context in the order they were added.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If neither helper replaced the content, the child lambda is executed now, and its
            // output becomes the form's inner HTML.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form tag, attributes, body and any appended hidden inputs, in
            // one piece.
            Write(__tagHelperExecutionContext.Output);
            // End pops the scope pushed by Begin; the two calls must stay paired, or later output
            // goes to the wrong writer.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // In usupdate, a webregtype of "1" hides every controlnodisplay element and the
            // createtmplic button and labels the page as formal. Any other value, including a
            // missing one, keeps the test label. The click handler reads the #us-form values,
            // serialises them, posts them to uscreatetemplic with a fixed id of 1000, and then, in
            // the callback, shows config.msg, puts config.data into weblictemp and closes the
            // loader.
            WriteLiteral(@"

<script type=""text/javascript"">
    function usupdate(config) {
        //console.debug(config)
        //正式版
        if (config.webregtype == ""1"") {
            $("".controlnodisplay"").hide();
            $(""#createtmplic"").hide();
            $(""#softcopy"").html('<i class=""us-icon"">&#xe6b2;</i>【正式版本】');

        }
        else {
            $(""#softcopy"").html('<i class=""us-icon"">&#xe8df;</i>【测试版本】');
        }

    }


    $(function () {
        $(""#createtmplic"").click(function () {
            var url = ""/uscore/register/uscreatetemplic"" + ""?id="" + ""1000"";
            var da = $(""#us-form"").getValue();
            var sdata = usbasic.us_json_string(da);

            usbasic.usload_open();
            ushttp.us_ajax_post_jsonv2(url, sdata, false, true, function (config) {
                uscommon.successMsg(config.msg);
                $(""textarea[name='weblictemp']"").html(config.data);
                usbasic.usload_close();
            });
        });

    });
</scrip");
            // The closing script tag is split across two writes; the combined output is an
            // ordinary closing tag.
            WriteLiteral("t>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// One runner serves the page and executes the helpers for each tag scope.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built on first use, at the form's Begin. It is bound to the page's writing-scope
        /// methods, so child content is buffered rather than written straight to the response.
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
        /// The page activator sets these injected helpers before ExecuteAsync runs. The default!
        /// initialisers only silence null warnings; Html is the helper used for the raw checkbox
        /// markup.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
