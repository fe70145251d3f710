namespace QuickFactWeb.Areas.Parametros.Models
{
    public class OtrasComprasModelo
    {
    }
}
