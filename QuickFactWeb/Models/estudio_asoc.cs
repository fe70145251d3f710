/*
 * An empty model class: estudio_asoc has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class estudio_asoc
    {
    }
}
