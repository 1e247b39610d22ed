/*
 * Delegate type for error notifications passing code, description, criticality and a modifier.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASErrorNotifyEvent(System.Object Sender, int Code, string Description, bool Critical, TSBASDispositionModifier Modifier);   
}
