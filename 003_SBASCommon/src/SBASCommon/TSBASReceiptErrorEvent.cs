/*
 * Receipt error callback; the handler's write to ref Ignore reaches the caller.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASReceiptErrorEvent(
        System.Object Sender, int Code, string Message,
        bool Critical, ref bool Ignore);   
}
