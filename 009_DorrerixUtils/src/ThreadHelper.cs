/*
 * Captures, during static initialization, a scheduler for the synchronization context current on
 * the initializing thread.
 */
using System.Threading.Tasks;

// ReSharper disable once CheckNamespace


namespace Dorrerix.Utils;

public static class ThreadHelper
{
    private static readonly TaskScheduler uiTaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
    
}
