/*
 * Handler signature passing the sender and a TElASMessageVerifier to the subscriber.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASMessageVerifyEvent(System.Object Sender, TElASMessageVerifier Verifier);   
}
