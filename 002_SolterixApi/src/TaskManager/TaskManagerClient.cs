/*
 * Client proxies for a remote "TaskManager" service that lists, creates, updates, removes and
 * cancels tasks, and reads a task's output from a given position. TaskManager_Proxy makes blocking
 * calls. TaskManager_AsyncProxy splits each call into a Begin method, which builds and sends the
 * request, and an End method, which takes the returned IAsyncResult, reads the response from the
 * message it carries and clears it. In both proxies, parameters are written and results read in a
 * fixed order per method. CoTaskManager builds the synchronous proxy and returns it typed as
 * ITaskManager.
 */
using RemObjects.SDK;
namespace Solterix.Api.TaskManager {
  /// <summary>
  /// Each method initializes a request, writes its parameters, finalizes the request, dispatches it
  /// and waits, then reads any results and clears the message.
  /// </summary>
  public class TaskManager_Proxy : RemObjects.SDK.Proxy, ITaskManager, RemObjects.SDK.IROService {
    public TaskManager_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }
    public TaskManager_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    public TaskManager_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {
    }
    public TaskManager_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }
    protected override string __GetInterfaceName() {
      return "TaskManager";
    }
    /// <summary>
    /// Takes no parameters and returns the Task array read from "Result".
    /// </summary>
    public virtual Solterix.Api.TaskManager.Task[] GetTaskList() {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "GetTaskList");
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      Solterix.Api.TaskManager.Task[] __Result = (Solterix.Api.TaskManager.Task[])__Message.Read("Result", typeof(Solterix.Api.TaskManager.Task[]), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }
    /// <summary>
    /// Writes name, command and cronTime in that order, then returns the Task the service sends
    /// back.
    /// </summary>
    public virtual Solterix.Api.TaskManager.Task CreateTask(string name, string command, CronTime cronTime) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "CreateTask");
      __Message.WriteUtf8String("name", name);
      __Message.WriteUtf8String("command", command);
      __Message.Write("cronTime", cronTime, typeof(CronTime), StreamingFormat.Default);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      Solterix.Api.TaskManager.Task __Result = (Solterix.Api.TaskManager.Task)__Message.Read("Result", typeof(Solterix.Api.TaskManager.Task), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }
    /// <summary>
    /// Sends the whole Task object and reads nothing back.
    /// </summary>
    public virtual void UpdateTask(Solterix.Api.TaskManager.Task task) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "UpdateTask");
      __Message.Write("task", task, typeof(Solterix.Api.TaskManager.Task), StreamingFormat.Default);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      __Message.Clear();
    }
    /// <summary>
    /// Tasks are addressed by the string passed as "guid"; RemoveTask and CancelTask send only that
    /// value and differ only in the method name.
    /// </summary>
    public virtual void RemoveTask(string guid) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "RemoveTask");
      __Message.WriteUtf8String("guid", guid);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      __Message.Clear();
    }
    public virtual void CancelTask(string guid) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "CancelTask");
      __Message.WriteUtf8String("guid", guid);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      __Message.Clear();
    }
    /// <summary>
    /// Sends the task id and the position filePos, and returns the output text; the second response
    /// value comes back through isRunning.
    /// </summary>
    public virtual string GetTaskOutput(string guid, int filePos, out bool isRunning) {
      RemObjects.SDK.IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "GetTaskOutput");
      __Message.WriteUtf8String("guid", guid);
      __Message.WriteInt32("filePos", filePos);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      // "Result" is read before "isRunning"; both reads happen before Clear empties the message.
      var __Result = __Message.ReadUtf8String("Result");
      isRunning = __Message.ReadBoolean("isRunning");
      __Message.Clear();
      return __Result;
    }
  }
  /// <summary>
  /// Factory returning the synchronous proxy as ITaskManager; only the constructors without an
  /// interface-name override are exposed.
  /// </summary>
  public class CoTaskManager {
    public static Solterix.Api.TaskManager.ITaskManager Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new Solterix.Api.TaskManager.TaskManager_Proxy(aMessage, aClientChannel);
    }
    public static Solterix.Api.TaskManager.ITaskManager Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new TaskManager_Proxy(aRemoteService);
    }
  }
  /// <summary>
  /// Asynchronous version of the same six calls: each Begin/End pair sends the same message fields
  /// and reads the same results as the synchronous method of the same name.
  /// </summary>
  public class TaskManager_AsyncProxy : RemObjects.SDK.AsyncProxy, ITaskManager_Async, RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    public TaskManager_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }
    public TaskManager_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    public TaskManager_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {
    }
    public TaskManager_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }
    protected override string __GetInterfaceName() {
      return "TaskManager";
    }
    /// <summary>
    /// Builds and finalizes the request exactly as GetTaskList does, then hands it to AsyncDispatch
    /// instead of waiting.
    /// </summary>
    public virtual System.IAsyncResult BeginGetTaskList(System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "GetTaskList");
      __Message.FinalizeMessage();
      // The returned IAsyncResult carries the message, and the matching End method gets the
      // message back from it.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    /// <summary>
    /// The argument must be the IAsyncResult from BeginGetTaskList; any object that is not an
    /// IClientAsyncResult fails the cast with an InvalidCastException.
    /// </summary>
    public virtual Solterix.Api.TaskManager.Task[] EndGetTaskList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      // Reads the Task array from the response message, then clears it before returning.
      Solterix.Api.TaskManager.Task[] __Result = (Solterix.Api.TaskManager.Task[])__Message.Read("Result", typeof(Solterix.Api.TaskManager.Task[]), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }
    public virtual System.IAsyncResult BeginCreateTask(string name, string command, CronTime cronTime, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "CreateTask");
      __Message.WriteUtf8String("name", name);
      __Message.WriteUtf8String("command", command);
      __Message.Write("cronTime", cronTime, typeof(CronTime), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    /// <summary>
    /// Reads the Task that the service returns for the CreateTask request.
    /// </summary>
    public virtual Solterix.Api.TaskManager.Task EndCreateTask(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Solterix.Api.TaskManager.Task __Result = (Solterix.Api.TaskManager.Task)__Message.Read("Result", typeof(Solterix.Api.TaskManager.Task), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }
    public virtual System.IAsyncResult BeginUpdateTask(Solterix.Api.TaskManager.Task task, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "UpdateTask");
      __Message.Write("task", task, typeof(Solterix.Api.TaskManager.Task), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    /// <summary>
    /// UpdateTask has no result, so End only clears the message held by the async result.
    /// </summary>
    public virtual void EndUpdateTask(System.IAsyncResult __AsyncResult) {
      ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    public virtual System.IAsyncResult BeginRemoveTask(string guid, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "RemoveTask");
      __Message.WriteUtf8String("guid", guid);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    public virtual void EndRemoveTask(System.IAsyncResult __AsyncResult) {
      ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    public virtual System.IAsyncResult BeginCancelTask(string guid, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "CancelTask");
      __Message.WriteUtf8String("guid", guid);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    public virtual void EndCancelTask(System.IAsyncResult __AsyncResult) {
      ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    /// <summary>
    /// Writes the task id and then filePos, in the same order as the synchronous GetTaskOutput.
    /// </summary>
    public virtual System.IAsyncResult BeginGetTaskOutput(string guid, int filePos, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(__ClientChannel)), "TaskManager", __GetActiveInterfaceName(), "GetTaskOutput");
      __Message.WriteUtf8String("guid", guid);
      __Message.WriteInt32("filePos", filePos);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    /// <summary>
    /// Reads "Result" and then "isRunning" from the response, clears the message and returns the
    /// text.
    /// </summary>
    public virtual string EndGetTaskOutput(System.IAsyncResult __AsyncResult, out bool isRunning) {
      RemObjects.SDK.IMessage __Message = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      var __Result = __Message.ReadUtf8String("Result");
      isRunning = __Message.ReadBoolean("isRunning");
      __Message.Clear();
      return __Result;
    }
  }
}
