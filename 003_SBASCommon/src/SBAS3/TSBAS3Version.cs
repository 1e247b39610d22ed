/*
 * Two int-backed values select a version: as3Ver10 is 0, as3Ver11 is 1.
 */
namespace SBAS3
{
    public enum TSBAS3Version : int
    {
        as3Ver10 = 0,
        as3Ver11 = 1,
    }   
}
