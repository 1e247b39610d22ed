/*
 * Handler signature that receives the sender together with a TElASMessageDecryptor instance.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASMessageDecryptEvent(System.Object Sender, TElASMessageDecryptor Decryptor);   
}
