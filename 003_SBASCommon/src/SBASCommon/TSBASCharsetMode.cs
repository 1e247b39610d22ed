/*
 * Picks a charset source; cmMessageDefined is 0 and therefore the default value.
 */
namespace SBASCommon
{
    public enum TSBASCharsetMode : int
    {
        cmMessageDefined = 0,
        cmUserDefined = 1,
    }   
}
