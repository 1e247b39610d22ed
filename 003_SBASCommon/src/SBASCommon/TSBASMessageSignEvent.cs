/*
 * Handler signature passing the sender and a TElASMessageSigner to the subscriber.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASMessageSignEvent(System.Object Sender, TElASMessageSigner Signer);   
}
