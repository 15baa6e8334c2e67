/*
 * Contract exposing a readable and writable array of production name strings.
 */
namespace net.dorrodex.Printy.GUI.Util
{
    
   public interface IProductionNames
    {
      string[] ProductionNames { get; set; }
    }
}
