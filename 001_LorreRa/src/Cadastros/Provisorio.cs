// PROVISÓRIO: some quando as telas de cadastro forem escritas.
namespace LorreRa.Cadastros
{
    public class CadEmpresas : C1.Win.C1Ribbon.C1RibbonForm { }
    public class CadLocais : C1.Win.C1Ribbon.C1RibbonForm { }
    public class CadGrupos : C1.Win.C1Ribbon.C1RibbonForm { }
    public class CadColaboradores : C1.Win.C1Ribbon.C1RibbonForm { }
    public class CadTerminais : C1.Win.C1Ribbon.C1RibbonForm { }
}
