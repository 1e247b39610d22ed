/*
 * Each handler must assign both out parameters: the stream and the FreeOnFinish flag.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASStreamRequestEvent(
        System.Object Sender, out System.IO.Stream Stream, out bool FreeOnFinish);   
}
