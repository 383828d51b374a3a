/*
 * Gateway direction: either converging or diverging.
 */
namespace DrataZo.Designer.Workflow
{
    public enum GatewayDirection
    {
        Converging,
        Diverging

    }
}
