using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalroRia.Common
{
    /// <summary>
    /// Runs queued tasks one after another while the form is shown: StartTask is raised for a task,
    /// its handler starts the work and calls FinishedTask (from any thread) when the work is done,
    /// then the next task starts. A task whose remote call fails (ClientController.OnException) is
    /// finished too. Cancel stops starting further tasks. When the last started task has finished
    /// the form closes, and AllTasksFinished is raised once ShowDialog has returned.
    /// </summary>
    public partial class ProgressForm
    {
        private readonly List<object> tasks = new List<object>();
        private int startedCount;
        private int finishedCount;
        private bool finished;

        /// <summary>
        /// Values the caller keeps with the form for its task handlers.
        /// </summary>
        public Dictionary<string, object> Tags { get; } = new Dictionary<string, object>();

        public event StartTaskEventHandler StartTask;

        public event EventHandler AllTasksFinished;

        public void AddTask(object taskData)
        {
            tasks.Add(taskData);
        }

        /// <summary>
        /// Reports a started task as done. Safe to call from a service callback thread.
        /// </summary>
        public void FinishedTask(object taskData)
        {
            if (IsDisposed) return;
            if (IsHandleCreated)
            {
                // Always posted, so a handler that finishes synchronously does not nest the next start.
                BeginInvoke(new Action(OnTaskFinished));
            }
            else
            {
                OnTaskFinished();
            }
        }

        public new DialogResult ShowDialog()
        {
            Solterix.Api.ClientController.Instance.OnException += TaskFailed;
            DialogResult result = base.ShowDialog();
            Solterix.Api.ClientController.Instance.OnException -= TaskFailed;
            OnAllTasksFinished();
            return result;
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            Solterix.Api.ClientController.Instance.OnException += TaskFailed;
            DialogResult result = base.ShowDialog(owner);
            Solterix.Api.ClientController.Instance.OnException -= TaskFailed;
            OnAllTasksFinished();
            return result;
        }

        private void TaskFailed(object sender, Solterix.Api.ExceptionEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                if (finishedCount < startedCount) OnTaskFinished();
            }));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (tasks.Count > 0)
            {
                this.UpdateProgress(0, tasks.Count);
            }
            StartNextTask();
        }

        protected virtual void OnAllTasksFinished()
        {
            AllTasksFinished?.Invoke(this, EventArgs.Empty);
        }

        private void OnTaskFinished()
        {
            finishedCount++;
            this.UpdateProgress(Math.Min(finishedCount, tasks.Count), tasks.Count);
            StartNextTask();
        }

        private void StartNextTask()
        {
            if (finished || finishedCount < startedCount) return;

            if (this.abort || startedCount >= tasks.Count)
            {
                finished = true;
                this.DialogResult = this.abort ? DialogResult.Cancel : DialogResult.OK;
                this.Close();
                return;
            }

            object taskData = tasks[startedCount];
            startedCount++;
            StartTask?.Invoke(this, new StartTaskEventArgs(taskData));
        }
    }

    public delegate void StartTaskEventHandler(object sender, StartTaskEventArgs e);

    /// <summary>
    /// Hands one queued task's data to the StartTask handler, which reports it back through
    /// ProgressForm.FinishedTask when the work is done.
    /// </summary>
    public class StartTaskEventArgs : EventArgs
    {
        public StartTaskEventArgs(object taskData)
        {
            TaskData = taskData;
        }

        public object TaskData { get; }
    }
}
