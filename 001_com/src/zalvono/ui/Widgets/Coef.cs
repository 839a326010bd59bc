/*
 * Gives the partial class Coef a public parameterless constructor with an empty body.
 */
namespace com.zalvono.ui.Widgets
{
    public partial class Coef
    {
        public Coef() { }

    }
}
