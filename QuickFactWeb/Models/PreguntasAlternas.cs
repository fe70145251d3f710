namespace QuickFactWeb.Models
{
    public class PreguntasAlternas
    {
    }
}
