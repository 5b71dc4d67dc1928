/*
 * Plain message and data classes with public get/set properties and no behavior of their own;
 * MessageTrendView holds an array of DataPoint values alongside channel, symbol-rename, recording,
 * result and language-switch fields, so one object can carry several kinds of request or reply at
 * once.
 */
using System.CodeDom;
using System.Collections.Generic;

namespace Dorrerix.Controls
{
    public class MessageToLogView
    {
        public string Cmd { get; set; }
        public string Result { get; set; }
    }

    public class DataPoint
    {
        public string Symbol { get; set; }
        public double ValueY { get; set; }
        public double ValueX { get; set; }
    }
    /// <summary>
    /// Adds no members to the list it derives from; it only gives that list type its own name.
    /// </summary>
    public class SavedChannel : List<Dp> { }
    public class MessageTrendView
    {
        public DataPoint[] DataPoints { get; set; }

        public string ChannelName { get; set; }

        public bool CheckIsChannelValid { get; set; }

        public bool CheckIfChannelExists { get; set; }

		public int SizeBitOfChannelResult { get; set; }

        public bool SymbolItemWasChanged { get; set; }

        public string OldSymbolName { get; set; }

        public string NewSymbolName { get; set; }

        public bool Result { get; set; }

        public bool CmdStartRecording { get; set; }

        public bool CmdStopRecording { get; set; }

        public int ResultCnt { get; set; }

        public bool CmdLanguageSwitch { get; set; }

        public string NewLanguage { get; set; }
    }
}
