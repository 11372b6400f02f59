// PROVISÓRIO: some quando ConfSistemas e BackUpDB forem escritas.
namespace LorreRa.Configuracoes
{
    public class ConfSistemas : C1.Win.C1Ribbon.C1RibbonForm { }
    public class BackUpDB : C1.Win.C1Ribbon.C1RibbonForm { }
}
