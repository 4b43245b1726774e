namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Mvc.Cors;
    using Microsoft.AspNetCore.Mvc.DataAnnotations;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    // An imports file writes nothing. Its hash is the one the role list page records for this
    // imports file.
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    #nullable restore
    internal sealed class Areas_uscore__ViewImports : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        public override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            return global::System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
#pragma warning restore 1591
