namespace QuickFactWeb.Models
{
    public class HojaCostosEncargado
    {
    }
}
