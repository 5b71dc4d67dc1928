/*
 * Collects size limits for a Grafcet on a device, each an int paired with a bool flag carrying the
 * Error suffix. The limits cover steps, transitions, actions, interpreter words, data bytes,
 * branches, actions of a step, set, reset, Makro exit, parallel and sync steps, and the data
 * buffer. The flags are separate stored values, and nothing here compares a limit with anything.
 * Code that checks a Grafcet against these limits must therefore set both halves of each pair
 * itself.
 */
namespace Dorrerix.Grafcet.View.Device
{
    using Dorrerix.Grafcet.View.Mvvm;

    public class GrafcetDimensions : GrafcetModelBase
    {
        #region Fields

        private int _maxCountSteps;

        private bool _maxCountStepsError;

        private int _maxCountTransitions;

        private bool _maxCountTransitionsError;

        private int _maxCountActions;

        private bool _maxCountActionsError;

        private int _maxInterpreterWords;

        private bool _maxInterpreterWordsError;

        private int _cntDataBytes;

        private bool _cntDataBytesError;

        private int _maxCountBranch;

        private bool _maxCountBranchError;

        private int _maxCountActionsOfStep;

        private bool _maxCountActionsOfStepError;

        private int _maxCountSetSteps;

        private bool _maxCountSetStepsError;

        private int _maxCountResetSteps;

        private bool _maxCountResetStepsError;

        private int _maxCountMakroExitSteps;

        private bool _maxCountMakroExitStepsError;

        private int _maxCountParallelSteps;

        private bool _maxCountParallelStepsError;

        private int _maxCountSyncSteps;

        private bool _maxCountSyncStepsError;

        private int _sizeByteDataBuffer;

        private bool _sizeByteDataBufferError;

        #endregion

        #region Public Properties

        /// <summary>
        /// MaxCountSteps and MaxCountStepsError are set independently. For example, assigning
        /// MaxCountSteps = 0 leaves MaxCountStepsError at its previous value, which is false on a
        /// new instance.
        /// </summary>
        public int MaxCountSteps { get; set; }

        public bool MaxCountStepsError { get; set; }

        public int MaxCountTransitions { get; set; }

        public bool MaxCountTransitionsError { get; set; }

        public int MaxCountActions { get; set; }

        public bool MaxCountActionsError { get; set; }

        public int MaxInterpreterWords { get; set; }

        public bool MaxInterpreterWordsError { get; set; }

        /// <summary>
        /// CntDataBytes breaks the Max prefix pattern but pairs with CntDataBytesError in the same
        /// way as the other limits.
        /// </summary>
        public int CntDataBytes { get; set; }

        public bool CntDataBytesError { get; set; }

        public int MaxCountBranch { get; set; }

        public bool MaxCountBranchError { get; set; }

        /// <summary>
        /// MaxCountActionsOfStep and MaxCountActions are distinct values with their own Error
        /// flags, and neither is derived from the other.
        /// </summary>
        public int MaxCountActionsOfStep { get; set; }

        public bool MaxCountActionsOfStepError { get; set; }

        public int MaxCountSetSteps { get; set; }

        public bool MaxCountSetStepsError { get; set; }

        public int MaxCountResetSteps { get; set; }

        public bool MaxCountResetStepsError { get; set; }

        public int MaxCountMakroExitSteps { get; set; }

        public bool MaxCountMakroExitStepsError { get; set; }

        public int MaxCountParallelSteps { get; set; }

        public bool MaxCountParallelStepsError { get; set; }

        public int MaxCountSyncSteps { get; set; }

        public bool MaxCountSyncStepsError { get; set; }

        /// <summary>
        /// SizeByteDataBuffer and CntDataBytes are separate properties, and no code here keeps them
        /// consistent with each other.
        /// </summary>
        public int SizeByteDataBuffer { get; set; }

        public bool SizeByteDataBufferError { get; set; }

        #endregion
    }
}
