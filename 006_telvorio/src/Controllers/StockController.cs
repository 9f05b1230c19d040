#define IntellisenseMode


namespace telvorio.Controllers
{
    public partial class StockController : QuabeRio.DbController
    {
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")] public const string NameConst = "Stock";
    }
}

#pragma warning restore 1591
