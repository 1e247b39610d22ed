/*
 * Carries the sender, a TSBASMessageProcessingStep and a flag for available progress.
 */
using System;

namespace SBASCommon
{
    public delegate void TSBASProcessingStepStart(
        System.Object Sender, TSBASMessageProcessingStep Step,
        bool ProgressAvailable);   
}
