/*
 * Internal static class holding two shared margins; both are all-zero Thickness values until
 * assigned.
 */
using System;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    [Serializable]
    static class GroupSpecificDefinesAndFunctions
    {
        public static Thickness GroupMargin;
        public static Thickness ThemeGroupMargin;
    }
}
