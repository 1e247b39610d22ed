/*
 * Callback receiving the sender and a System.IO.Stream as its two parameters.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASStreamReleaseEvent(System.Object Sender, System.IO.Stream Stream);   
}
