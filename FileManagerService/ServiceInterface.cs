/*
 * Runs scheduled backups from a timer that fires once a minute. Each tick calls Trigger under a
 * lock, and a tick that finds the lock taken is dropped rather than queued. Trigger compares the
 * current day and hour with the mode, day and hour in the manager's service settings. On a match
 * it calls PerformBackup, which backs up every entry in the manager's folder data into the
 * configured backup root. StartService must run before StopTimer, because the timer is created
 * there.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using FileManagerBase;
using FileManagerLibrary;

namespace FileManagerService
{
    public class ServiceInterface
    {
        private FileManager mgr = FileManager.FileManagerInit();
        System.Timers.Timer timer;
        private readonly object backupLock = new object();
        /// <summary>
        /// Start of the hour of the last run. It holds DateTime.MinValue until the first backup, so
        /// the first matching hour always runs.
        /// </summary>
        private DateTime lastBackupHour;

        public void StartService()
        {
            timer = new System.Timers.Timer();
            // Checks once a minute; PerformBackup runs once in a matching hour.
            timer.Interval = 60000;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            timer.Enabled = true;
        }

        public void Trigger()
        {
            switch (mgr.ServiceAppSettings.ServiceCheckMode)
            {
                case ServiceIntervalEnum.Monthly:

                    // The day of the month must equal the setting, so a value of 31 never matches
                    // in a 30-day month.
                    if (DateTime.Now.Day == mgr.ServiceAppSettings.ServiceTriggerDayInterval)
                    {
                        if (DateTime.Now.Hour == mgr.ServiceAppSettings.ServiceTriggerTimeInterval.Hour)
                        {
                            PerformBackup();
                        } 
                        
                    }
             
                    break;

                case ServiceIntervalEnum.Weekly:

                    // DayOfWeek counts Sunday as 0, so adding one makes the setting run from 1 for
                    // Sunday to 7 for Saturday.
                    if (((int)DateTime.Now.DayOfWeek + 1) == mgr.ServiceAppSettings.ServiceTriggerDayInterval)
                    {
                        if (DateTime.Now.Hour == mgr.ServiceAppSettings.ServiceTriggerTimeInterval.Hour)
                        {
                            PerformBackup();
                        }
                       
                    }

                    break;

                case ServiceIntervalEnum.Daily:

                    if (DateTime.Now.Hour == mgr.ServiceAppSettings.ServiceTriggerTimeInterval.Hour)
                        PerformBackup();

                    break;

                case ServiceIntervalEnum.Hourly:

                    break;
            }
        }

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick that comes while an earlier backup still runs is skipped.
            if (!Monitor.TryEnter(backupLock)) return;
            try
            {
                Trigger();
            }
            finally
            {
                Monitor.Exit(backupLock);
            }
        }

        private void PerformBackup()
        {
            // The hour is taken once, however many ticks fall in it.
            DateTime hour = DateTime.Now.Date.AddHours(DateTime.Now.Hour);
            if (hour == lastBackupHour) return;
            lastBackupHour = hour;

            FileSystemOperations fsOps = new FileSystemOperations();

            foreach (KeyValuePair<Guid, Folders> folder in mgr.FolderData)
            {
                // Each folder supplies its own root and excluded locations, while the mode, target
                // root and age limits come from the shared settings.
                fsOps.PerformBackup(mgr.ServiceAppSettings.FileOperationMode, folder.Value.RootFolder, mgr.ServiceAppSettings.RootBackupFolder, folder.Value.ExcludedLocations, mgr.ServiceAppSettings.BackupAfterDays, mgr.ServiceAppSettings.BackupAfterHours, false);
            }
        }

        public void StopTimer()
        {
            // This stops further ticks, but a tick that is already running continues to its end.
            timer.Enabled = false;
        }

    }
}
