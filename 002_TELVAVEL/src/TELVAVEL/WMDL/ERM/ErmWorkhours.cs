/*
 * A concrete workhours type that inherits all fields and mappings unchanged from
 * AbstractErmWorkhours.
 */
namespace TELVAVEL.WMDL.ERM
{
  public class ErmWorkhours : AbstractErmWorkhours {}
}
