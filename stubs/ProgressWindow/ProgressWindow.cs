// Stand-in for the host application's COM progress window: components register activities
// (component id, activity id, name) that count steps up to a step count; the sinks advised with
// the window are told of new, changed and deleted activities. ProgressWindowHost is the window as
// the host gives it through its service provider.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace torneTec.Common.ProgressWindow
{
    /// <summary>The components that register progress activities.</summary>
    public static class Component
    {
        public enum PM_COMPONENT_NAME
        {
            PM_CN_PlatformManagement = 1,
            PM_CN_PlatformNavigator = 2,
        }
    }

    /// <summary>An activity shown in the progress window.</summary>
    public interface _ProgressActivity
    {
        int ActivityID { get; }

        int ComponentID { get; }

        string Name { get; }

        string Description { get; set; }

        int StepCount { get; set; }

        int StepWidth { get; set; }

        int Value { get; set; }

        int TotalValue { get; }

        int Level { get; }

        _ProgressActivity ParentActivity { get; }

        _ProgressActivities SubActivities { get; }

        void Step();

        void Increment(int incrementValue);
    }

    /// <summary>The sub-activities of an activity.</summary>
    public interface _ProgressActivities : IEnumerable
    {
    }

    /// <summary>The progress window (found by its interface's GUID at the host's service provider).</summary>
    [Guid("6F1B2D0C-4E58-4C7B-9A51-2C0E7D6B9F10")]
    public interface _ProgressWindow
    {
    }

    /// <summary>Told of the progress window's activities.</summary>
    public interface IProgressNotificationSink
    {
        void InitializeActivity(_ProgressActivity ProgressActivity);

        int OnAbortAction(_ProgressActivity Activity);

        void OnNewActivity(_ProgressActivity Activity, _ProgressWindow ProgressWindow);

        void OnDeleteActivity(_ProgressActivity Activity, _ProgressWindow ProgressWindow);

        void OnProgressChange(_ProgressActivity ProgressActivity, int ProgressValue);
    }

    /// <summary>Registering activities and advising sinks.</summary>
    public interface IProgressWindowInternal
    {
        uint AdviseProgressNotificationSink(IProgressNotificationSink sink);

        void UnadviseProgressNotificationSink(uint cookie);

        _ProgressActivity RegisterActivity(int componentId, int activityId, IProgressNotificationSink sink, string name);

        void UnregisterActivity(_ProgressActivity activity);
    }

    /// <summary>The progress window of the host.</summary>
    public class ProgressWindowHost : _ProgressWindow, IProgressWindowInternal
    {
        private readonly Dictionary<uint, IProgressNotificationSink> sinks = new Dictionary<uint, IProgressNotificationSink>();
        private uint nextCookie = 1;

        public List<_ProgressActivity> Activities { get; } = new List<_ProgressActivity>();

        public uint AdviseProgressNotificationSink(IProgressNotificationSink sink)
        {
            sinks[nextCookie] = sink;
            return nextCookie++;
        }

        public void UnadviseProgressNotificationSink(uint cookie)
        {
            sinks.Remove(cookie);
        }

        public _ProgressActivity RegisterActivity(int componentId, int activityId, IProgressNotificationSink sink, string name)
        {
            var activity = new Activity(this, componentId, activityId, name);
            Activities.Add(activity);
            sink?.InitializeActivity(activity);
            foreach (var s in sinks.Values.ToList())
            {
                s.OnNewActivity(activity, this);
            }

            return activity;
        }

        public void UnregisterActivity(_ProgressActivity activity)
        {
            if (Activities.Remove(activity))
            {
                foreach (var s in sinks.Values.ToList())
                {
                    s.OnDeleteActivity(activity, this);
                }
            }
        }

        private void Changed(_ProgressActivity activity)
        {
            foreach (var s in sinks.Values.ToList())
            {
                s.OnProgressChange(activity, activity.Value);
            }
        }

        /// <summary>An activity: Value counts steps (by StepWidth) up to StepCount.</summary>
        private class Activity : _ProgressActivity
        {
            private readonly ProgressWindowHost window;
            private int value;

            public Activity(ProgressWindowHost window, int componentId, int activityId, string name)
            {
                this.window = window;
                ComponentID = componentId;
                ActivityID = activityId;
                Name = name;
            }

            public int ActivityID { get; }

            public int ComponentID { get; }

            public string Name { get; }

            public string Description { get; set; }

            public int StepCount { get; set; } = 100;

            public int StepWidth { get; set; } = 1;

            public int Value
            {
                get => value;
                set
                {
                    this.value = Math.Min(value, StepCount);
                    window.Changed(this);
                }
            }

            public int TotalValue => Value;

            public int Level => 0;

            public _ProgressActivity ParentActivity => null;

            public _ProgressActivities SubActivities => null;

            public void Step()
            {
                Value += StepWidth;
            }

            public void Increment(int incrementValue)
            {
                Value += incrementValue;
            }
        }
    }
}
