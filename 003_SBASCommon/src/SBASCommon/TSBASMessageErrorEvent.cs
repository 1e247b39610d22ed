/*
 * Error callback whose ref parameters let the handler change the modifier and report tag and set
 * the ignore flag.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASMessageErrorEvent(
        System.Object Sender, int Code, string Description,
        bool Critical, ref TSBASDispositionModifier Modifier,
        ref string ReportTag, ref bool Ignore);   
}
