/*
 * Declares the task manager remote contract, both in blocking form and as a Begin/End pair per
 * operation. CreateTask returns the new Task, and UpdateTask takes a whole Task, while remove,
 * cancel and output calls address a task by a guid string.
 */
using System;
using RemObjects.SDK;

namespace Solterix.Api.TaskManager
{
    #region Interface

    public interface ITaskManager_Async: IROService_Async,IROService
    {
        System.IAsyncResult BeginGetTaskList(AsyncCallback __Callback, object __UserData);
        Task[] EndGetTaskList(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginCreateTask(string name, string command, CronTime cronTime, AsyncCallback __Callback, object __UserData);
        Task EndCreateTask(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginUpdateTask(Task task, AsyncCallback __Callback, object __UserData);
        void EndUpdateTask(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginRemoveTask(string guid, AsyncCallback __Callback, object __UserData);
        void EndRemoveTask(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginCancelTask(string guid, AsyncCallback __Callback, object __UserData);
        void EndCancelTask(System.IAsyncResult __AsyncResult);
        /// <summary>
        /// The guid and filePos go in on Begin; the output text is the return value of End, and
        /// isRunning arrives as an out flag on End.
        /// </summary>
        System.IAsyncResult BeginGetTaskOutput(string guid, int filePos, AsyncCallback __Callback, object __UserData);
        string EndGetTaskOutput(System.IAsyncResult __AsyncResult, out bool isRunning);
    }
    
    public interface ITaskManager: IROService
    {
        Task[] GetTaskList();
        /// <summary>
        /// A name, a command and a CronTime go in, and the created Task comes back as the return
        /// value.
        /// </summary>
        Task CreateTask(string name, string command, CronTime cronTime);
        void UpdateTask(Task task);
        void RemoveTask(string guid);
        void CancelTask(string guid);
        string GetTaskOutput(string guid, int filePos, out bool isRunning);
    }
    #endregion Interface
}
