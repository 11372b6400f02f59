// PROVISÓRIO: some quando BioCargaOp e BioExluiOp forem escritas.
namespace LorreRa.Biometria
{
    public class BioCargaOp : C1.Win.C1Ribbon.C1RibbonForm { public void templates(string titular, string alternativo) { } }
    public class BioExluiOp : C1.Win.C1Ribbon.C1RibbonForm { }
}
