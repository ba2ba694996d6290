namespace ScanMailFb.My
{
    // Informações do assembly (título, produto, versão, copyright), como o My do Visual Basic.
    internal static class Application
    {
        public static readonly Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info = new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(typeof(Application).Assembly);
    }
}
