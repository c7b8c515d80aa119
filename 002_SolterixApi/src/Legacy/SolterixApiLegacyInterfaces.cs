/*
 * Defines the records and client proxy for a remote logging service that stores and queries
 * transaction log lines, admin audit entries and task entries. Each record is a RemObjects SDK
 * ComplexType that writes and reads its own fields, and each has an activator that the framework
 * uses to build an empty instance before reading into it. The proxy turns every interface call
 * into one request message: initialize it with service, interface and method names, write the
 * inputs, finalize, dispatch over the client channel, read any outputs back from the same message,
 * then clear it. CoTransactionHistoryService builds that proxy and returns it as the service
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;
namespace Solterix.Api.Legacy
{
    /// <summary>
    /// Transaction log record sent by Log and returned by Query and FilteredQuery. The Remotable
    /// attribute ties it to TRoCLogLog_Activator, which creates the blank instance that ReadComplex
    /// then fills.
    /// </summary>
    [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoCLogLog_Activator))]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class TRoCLogLog : ComplexType
    {
        private string __TransactionID;
        /// <summary>
        /// StreamAs makes the framework stream this property as a UTF-8 string, which matches the
        /// ReadUtf8String and WriteUtf8String calls used for it below.
        /// </summary>
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string TransactionID
        {
          get
          {        
            return __TransactionID;
          }
          set
          {
            __TransactionID = value;
            // The name passed here must match the property name exactly. A misspelt name still
            // compiles, but listeners would be told about a property that does not exist.
            TriggerPropertyChanged("TransactionID");
          } 
        }
        
        /// <summary>
        /// A DateTime is a value type, so an instance that was never read or assigned holds
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime __TimeStamp;
    
        public virtual DateTime TimeStamp
        {
          get
          {        
            return __TimeStamp;
          }
          set
          {
            __TimeStamp = value;
            TriggerPropertyChanged("TimeStamp");
          } 
        }
        
        private string __ProcessName;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string ProcessName
        {
          get
          {        
            return __ProcessName;
          }
          set
          {
            __ProcessName = value;
            TriggerPropertyChanged("ProcessName");
          } 
        }
        
        private string __ProcessID;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string ProcessID
        {
          get
          {        
            return __ProcessID;
          }
          set
          {
            __ProcessID = value;
            TriggerPropertyChanged("ProcessID");
          } 
        }
        
        private string __Data;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string Data
        {
          get
          {        
            return __Data;
          }
          set
          {
            __Data = value;
            TriggerPropertyChanged("Data");
          } 
        }
        
        /// <summary>
        /// This FieldID is an Int64 and is streamed with ReadInt64 and WriteInt64. TRoCLogLog does
        /// not derive from TRoBasicObject, whose FieldID is an Int32, so the two must not be mixed
        /// up.
        /// </summary>
        private Int64 __FieldID;
    
        public virtual Int64 FieldID
        {
          get
          {        
            return __FieldID;
          }
          set
          {
            __FieldID = value;
            TriggerPropertyChanged("FieldID");
          } 
        }
        

        /// <summary>
        /// Fills the instance by assigning through the property setters, so a change notification
        /// fires for each field as it is read. The field order must match WriteComplex branch for
        /// branch, or values would land in the wrong fields.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            // In strict order the fields follow declaration order. In the other branch they follow
            // alphabetical order of their wire names: Data, FieldID, ProcessID, ProcessName,
            // TimeStamp, TransactionID.
            if (aSerializer.RecordStrictOrder)
            {
                TransactionID = aSerializer.ReadUtf8String("TransactionID");
                TimeStamp = aSerializer.ReadDateTime("TimeStamp");
                ProcessName = aSerializer.ReadUtf8String("ProcessName");
                ProcessID = aSerializer.ReadUtf8String("ProcessID");
                Data = aSerializer.ReadUtf8String("Data");
                FieldID = aSerializer.ReadInt64("FieldID");
            }
            else
            {
                // A new field must be added to both branches of ReadComplex and of WriteComplex.
                // For example, a field named Name would go last in the strict branch and between
                // FieldID and ProcessID here.
                Data = aSerializer.ReadUtf8String("Data");
                FieldID = aSerializer.ReadInt64("FieldID");
                ProcessID = aSerializer.ReadUtf8String("ProcessID");
                ProcessName = aSerializer.ReadUtf8String("ProcessName");
                TimeStamp = aSerializer.ReadDateTime("TimeStamp");
                TransactionID = aSerializer.ReadUtf8String("TransactionID");
            }
        }

        /// <summary>
        /// Mirrors ReadComplex and uses the same two orders. The names passed as the first argument
        /// are the keys a name-based serializer matches on, so renaming one here alone breaks
        /// reading on the other side.
        /// </summary>
        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteUtf8String("TransactionID", TransactionID);
                aSerializer.WriteDateTime("TimeStamp", TimeStamp);
                aSerializer.WriteUtf8String("ProcessName", ProcessName);
                aSerializer.WriteUtf8String("ProcessID", ProcessID);
                aSerializer.WriteUtf8String("Data", Data);
                aSerializer.WriteInt64("FieldID", FieldID);
            }
            else
            {
                aSerializer.WriteUtf8String("Data", Data);
                aSerializer.WriteInt64("FieldID", FieldID);
                aSerializer.WriteUtf8String("ProcessID", ProcessID);
                aSerializer.WriteUtf8String("ProcessName", ProcessName);
                aSerializer.WriteDateTime("TimeStamp", TimeStamp);
                aSerializer.WriteUtf8String("TransactionID", TransactionID);
            }
        }
    }

    /// <summary>
    /// The Activator attribute registers this class, and CreateInstance returns a new,
    /// default-valued record for the deserializer to fill.
    /// </summary>
    [RemObjects.SDK.Activator]
    [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
    public class TRoCLogLog_Activator : TypeActivator
    {
        public override object CreateInstance()
        {
            return new TRoCLogLog();
        }
    }


    /// <summary>
    /// Base record holding only an Int32 FieldID. The admin and task entries inherit it and stream
    /// it as their first field in both orders.
    /// </summary>
    [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoBasicObject_Activator))]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class TRoBasicObject : ComplexType
    {
        private Int32 __FieldID;
    
        public virtual Int32 FieldID
        {
          get
          {        
            return __FieldID;
          }
          set
          {
            __FieldID = value;
            TriggerPropertyChanged("FieldID");
          } 
        }
        

        /// <summary>
        /// Both branches are identical because a single field has only one possible order. Add a
        /// second field and the branches would differ: declaration order versus alphabetical order.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                FieldID = aSerializer.ReadInt32("FieldID");
            }
            else
            {
                FieldID = aSerializer.ReadInt32("FieldID");
            }
        }

        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteInt32("FieldID", FieldID);
            }
            else
            {
                aSerializer.WriteInt32("FieldID", FieldID);
            }
        }
    }

    [RemObjects.SDK.Activator]
    [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
    public class TRoBasicObject_Activator : TypeActivator
    {
        public override object CreateInstance()
        {
            return new TRoBasicObject();
        }
    }


    /// <summary>
    /// Admin audit entry sent one at a time by LogAdminLogEntry, in bulk by LogAdminLogEntryList,
    /// and returned by GetAdminLogEntryList.
    /// </summary>
    [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoCLogAdminLogEntry_Activator))]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class TRoCLogAdminLogEntry : TRoBasicObject
    {
        /// <summary>
        /// Shadows nothing in the base class. TimeStamp is declared separately in each record type
        /// and shares no storage with the others.
        /// </summary>
        private DateTime __TimeStamp;
    
        public virtual DateTime TimeStamp
        {
          get
          {        
            return __TimeStamp;
          }
          set
          {
            __TimeStamp = value;
            TriggerPropertyChanged("TimeStamp");
          } 
        }
        
        private string __Username;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string Username
        {
          get
          {        
            return __Username;
          }
          set
          {
            __Username = value;
            TriggerPropertyChanged("Username");
          } 
        }
        
        private string __IPAddress;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string IPAddress
        {
          get
          {        
            return __IPAddress;
          }
          set
          {
            __IPAddress = value;
            TriggerPropertyChanged("IPAddress");
          } 
        }
        
        private string __ObjectType;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string ObjectType
        {
          get
          {        
            return __ObjectType;
          }
          set
          {
            __ObjectType = value;
            TriggerPropertyChanged("ObjectType");
          } 
        }
        
        private string __ObjectGuid;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string ObjectGuid
        {
          get
          {        
            return __ObjectGuid;
          }
          set
          {
            __ObjectGuid = value;
            TriggerPropertyChanged("ObjectGuid");
          } 
        }
        
        private string __LogData;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string LogData
        {
          get
          {        
            return __LogData;
          }
          set
          {
            __LogData = value;
            TriggerPropertyChanged("LogData");
          } 
        }
        
        private string __Reason;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string Reason
        {
          get
          {        
            return __Reason;
          }
          set
          {
            __Reason = value;
            TriggerPropertyChanged("Reason");
          } 
        }
        

        /// <summary>
        /// Strict order reads the inherited FieldID first by calling the base class, then this
        /// class's fields in declaration order. The other order lists every field, inherited ones
        /// included, alphabetically.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                // Calling the base first keeps FieldID ahead of TimeStamp, which matches
                // base.WriteComplex being called first in WriteComplex.
                base.ReadComplex(aSerializer);
                TimeStamp = aSerializer.ReadDateTime("TimeStamp");
                Username = aSerializer.ReadUtf8String("Username");
                IPAddress = aSerializer.ReadUtf8String("IPAddress");
                ObjectType = aSerializer.ReadUtf8String("ObjectType");
                ObjectGuid = aSerializer.ReadUtf8String("ObjectGuid");
                LogData = aSerializer.ReadUtf8String("LogData");
                Reason = aSerializer.ReadUtf8String("Reason");
            }
            else
            {
                // This branch reads FieldID itself instead of calling base.ReadComplex, because
                // alphabetical order merges inherited and own fields. A new base field would
                // therefore need its own slot here, for example before IPAddress if its name
                // sorted there.
                FieldID = aSerializer.ReadInt32("FieldID");
                IPAddress = aSerializer.ReadUtf8String("IPAddress");
                LogData = aSerializer.ReadUtf8String("LogData");
                ObjectGuid = aSerializer.ReadUtf8String("ObjectGuid");
                ObjectType = aSerializer.ReadUtf8String("ObjectType");
                Reason = aSerializer.ReadUtf8String("Reason");
                TimeStamp = aSerializer.ReadDateTime("TimeStamp");
                Username = aSerializer.ReadUtf8String("Username");
            }
        }

        /// <summary>
        /// Must stay in step with ReadComplex above: base fields first in strict order, then one
        /// alphabetical list covering all eight fields.
        /// </summary>
        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                base.WriteComplex(aSerializer);
                aSerializer.WriteDateTime("TimeStamp", TimeStamp);
                aSerializer.WriteUtf8String("Username", Username);
                aSerializer.WriteUtf8String("IPAddress", IPAddress);
                aSerializer.WriteUtf8String("ObjectType", ObjectType);
                aSerializer.WriteUtf8String("ObjectGuid", ObjectGuid);
                aSerializer.WriteUtf8String("LogData", LogData);
                aSerializer.WriteUtf8String("Reason", Reason);
            }
            else
            {
                aSerializer.WriteInt32("FieldID", FieldID);
                aSerializer.WriteUtf8String("IPAddress", IPAddress);
                aSerializer.WriteUtf8String("LogData", LogData);
                aSerializer.WriteUtf8String("ObjectGuid", ObjectGuid);
                aSerializer.WriteUtf8String("ObjectType", ObjectType);
                aSerializer.WriteUtf8String("Reason", Reason);
                aSerializer.WriteDateTime("TimeStamp", TimeStamp);
                aSerializer.WriteUtf8String("Username", Username);
            }
        }
    }

    /// <summary>
    /// Inherits from TRoBasicObject_Activator and only overrides CreateInstance, so the framework
    /// receives a TRoCLogAdminLogEntry rather than the base record.
    /// </summary>
    [RemObjects.SDK.Activator]
    [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
    public class TRoCLogAdminLogEntry_Activator : TRoBasicObject_Activator
    {
        public override object CreateInstance()
        {
            return new TRoCLogAdminLogEntry();
        }
    }


    /// <summary>
    /// Task entry sent by LogTaskLogEntry and LogTaskLogEntryList and returned by
    /// GetTaskLogEntryList. It reuses the Int32 FieldID from TRoBasicObject.
    /// </summary>
    [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoCLogTaskEntry_Activator))]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class TRoCLogTaskEntry : TRoBasicObject
    {
        private string __TaskGuid;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string TaskGuid
        {
          get
          {        
            return __TaskGuid;
          }
          set
          {
            __TaskGuid = value;
            TriggerPropertyChanged("TaskGuid");
          } 
        }
        
        private string __TaskName;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string TaskName
        {
          get
          {        
            return __TaskName;
          }
          set
          {
            __TaskName = value;
            TriggerPropertyChanged("TaskName");
          } 
        }
        
        private DateTime __TimeStamp;
    
        public virtual DateTime TimeStamp
        {
          get
          {        
            return __TimeStamp;
          }
          set
          {
            __TimeStamp = value;
            TriggerPropertyChanged("TimeStamp");
          } 
        }
        
        private Int32 __ResultCode;
    
        /// <summary>
        /// An Int32 streamed with ReadInt32 and WriteInt32. Its meaning is not interpreted anywhere
        /// in this code.
        /// </summary>
        public virtual Int32 ResultCode
        {
          get
          {        
            return __ResultCode;
          }
          set
          {
            __ResultCode = value;
            TriggerPropertyChanged("ResultCode");
          } 
        }
        
        private string __LogData;
        [StreamAs(StreamingFormat.Utf8String)]
        public virtual string LogData
        {
          get
          {        
            return __LogData;
          }
          set
          {
            __LogData = value;
            TriggerPropertyChanged("LogData");
          } 
        }
        

        /// <summary>
        /// The strict branch gives base FieldID, then TaskGuid, TaskName, TimeStamp, ResultCode,
        /// LogData. The other branch gives FieldID, LogData, ResultCode, TaskGuid, TaskName,
        /// TimeStamp, which is alphabetical.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                base.ReadComplex(aSerializer);
                TaskGuid = aSerializer.ReadUtf8String("TaskGuid");
                TaskName = aSerializer.ReadUtf8String("TaskName");
                TimeStamp = aSerializer.ReadDateTime("TimeStamp");
                ResultCode = aSerializer.ReadInt32("ResultCode");
                LogData = aSerializer.ReadUtf8String("LogData");
            }
            else
            {
                // As in the admin entry, FieldID is read inline here because it sorts before every
                // other field name.
                FieldID = aSerializer.ReadInt32("FieldID");
                LogData = aSerializer.ReadUtf8String("LogData");
                ResultCode = aSerializer.ReadInt32("ResultCode");
                TaskGuid = aSerializer.ReadUtf8String("TaskGuid");
                TaskName = aSerializer.ReadUtf8String("TaskName");
                TimeStamp = aSerializer.ReadDateTime("TimeStamp");
            }
        }

        /// <summary>
        /// Writes in exactly the orders ReadComplex reads, so a record written by one side can be
        /// read back by the other under the same RecordStrictOrder setting.
        /// </summary>
        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                base.WriteComplex(aSerializer);
                aSerializer.WriteUtf8String("TaskGuid", TaskGuid);
                aSerializer.WriteUtf8String("TaskName", TaskName);
                aSerializer.WriteDateTime("TimeStamp", TimeStamp);
                aSerializer.WriteInt32("ResultCode", ResultCode);
                aSerializer.WriteUtf8String("LogData", LogData);
            }
            else
            {
                aSerializer.WriteInt32("FieldID", FieldID);
                aSerializer.WriteUtf8String("LogData", LogData);
                aSerializer.WriteInt32("ResultCode", ResultCode);
                aSerializer.WriteUtf8String("TaskGuid", TaskGuid);
                aSerializer.WriteUtf8String("TaskName", TaskName);
                aSerializer.WriteDateTime("TimeStamp", TimeStamp);
            }
        }
    }

    [RemObjects.SDK.Activator]
    [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
    public class TRoCLogTaskEntry_Activator : TRoBasicObject_Activator
    {
        public override object CreateInstance()
        {
            return new TRoCLogTaskEntry();
        }
    }



    /// <summary>
    /// This class is the Proxy for the  Server. 
    /// </summary>
    public class TransactionHistoryService_Proxy : Proxy, ITransactionHistoryService, IROService
    {
        /// <summary>
        /// Every constructor only forwards to the base Proxy. Passing an override name changes the
        /// interface name sent with each request, and the plain overloads fall back to the one
        /// __GetInterfaceName returns.
        /// </summary>
        public TransactionHistoryService_Proxy(IMessage aMessage,IClientChannel aClientChannel)
          : base(aMessage, aClientChannel)
        {
        }


        public TransactionHistoryService_Proxy(IMessage aMessage,IClientChannel aClientChannel,string aOverrideInterfaceName)
          : base(aMessage, aClientChannel, aOverrideInterfaceName)
        {
        }


        public TransactionHistoryService_Proxy(IRemoteService aRemoteService) : base(aRemoteService)
        {
        }
        
        public TransactionHistoryService_Proxy(IRemoteService aRemoteService,string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
        {
        }

        /// <summary>
        /// Default interface name placed in each request by way of __GetActiveInterfaceName when no
        /// override was given to a constructor.
        /// </summary>
        protected override string __GetInterfaceName()
        {
            return @"TransactionHistoryService";
        }

        #region 'Interface Implementation'
        /// <summary>
        /// Each method here follows the same fixed sequence: get a message, initialize it, write
        /// the inputs, finalize, dispatch, read the outputs, clear. Reordering the steps, for
        /// example reading before Dispatch, would read from the request rather than the reply.
        /// </summary>
        public virtual void Log(TRoCLogLog[] LogDataList)
        {
            IMessage __Message = __GetMessage();
            // The service name is fixed as SolterixComplianceLog for every call; only the
            // interface name can be overridden.
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"Log");
            // The array is written with its declared type, and each element is serialized through
            // TRoCLogLog.WriteComplex.
            __Message.Write("LogDataList", LogDataList, typeof(TRoCLogLog[]), StreamingFormat.Default);

            // FinalizeMessage closes the request after the last Write. Any Write placed after it
            // would miss the request that Dispatch sends.
            __Message.FinalizeMessage();
            // Dispatch sends the request over the channel. Methods with out parameters read the
            // reply from this same message afterwards, so it must not be cleared first.
            __ClientChannel.Dispatch(__Message);
            // Clear empties the message once the call is finished. Log has no outputs, so there is
            // nothing to read between Dispatch and here.
            __Message.Clear();
            return;
        }

        /// <summary>
        /// Sends the transaction ID and the two DateTime bounds as named request fields. How the
        /// server applies the bounds is decided on the server side.
        /// </summary>
        public virtual void FilteredQuery(string TransactionID, DateTime FromDateTime, DateTime ToDateTime, out TRoCLogLog[] ResultList)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"FilteredQuery");
            __Message.WriteUtf8String("TransactionID", TransactionID);
            __Message.WriteDateTime("FromDateTime", FromDateTime);
            __Message.WriteDateTime("ToDateTime", ToDateTime);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            // The reply value is read by the name ResultList and cast to the array type, so the
            // name and type must match what the server writes.
            ResultList  = (TRoCLogLog[])__Message.Read("ResultList", typeof(TRoCLogLog[]), StreamingFormat.Default);
            __Message.Clear();
        }

        /// <summary>
        /// Takes no inputs, so only the service, interface and method names go into the request.
        /// ServiceInfo is the single value read back.
        /// </summary>
        public virtual void GetServiceStatus(out TRoCLogServiceStatus ServiceInfo)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"GetServiceStatus");

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            ServiceInfo  = (TRoCLogServiceStatus)__Message.Read("ServiceInfo", typeof(TRoCLogServiceStatus), StreamingFormat.Default);
            __Message.Clear();
        }

        /// <summary>
        /// Same as FilteredQuery but without date bounds. Only TransactionID is sent.
        /// </summary>
        public virtual void Query(string TransactionID, out TRoCLogLog[] ResultList)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"Query");
            __Message.WriteUtf8String("TransactionID", TransactionID);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            ResultList  = (TRoCLogLog[])__Message.Read("ResultList", typeof(TRoCLogLog[]), StreamingFormat.Default);
            __Message.Clear();
        }

        /// <summary>
        /// Sends one admin entry, serialized through its WriteComplex: the inherited FieldID plus
        /// seven string and date fields.
        /// </summary>
        public virtual void LogAdminLogEntry(TRoCLogAdminLogEntry AdminLogEntry)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"LogAdminLogEntry");
            __Message.Write("AdminLogEntry", AdminLogEntry, typeof(TRoCLogAdminLogEntry), StreamingFormat.Default);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            __Message.Clear();
            return;
        }

        /// <summary>
        /// Bulk form of LogAdminLogEntry. It sends the whole array in one request under the name
        /// List.
        /// </summary>
        public virtual void LogAdminLogEntryList(TRoCLogAdminLogEntry[] List)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"LogAdminLogEntryList");
            __Message.Write("List", List, typeof(TRoCLogAdminLogEntry[]), StreamingFormat.Default);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            __Message.Clear();
            return;
        }

        /// <summary>
        /// The out parameter is listed first, but only DateFrom and DateTo go into the request. The
        /// list is filled from the reply after Dispatch.
        /// </summary>
        public virtual void GetAdminLogEntryList(out TRoCLogAdminLogEntry[] AdminLogEntryList, DateTime DateFrom, DateTime DateTo)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"GetAdminLogEntryList");
            __Message.WriteDateTime("DateFrom", DateFrom);
            __Message.WriteDateTime("DateTo", DateTo);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            AdminLogEntryList  = (TRoCLogAdminLogEntry[])__Message.Read("AdminLogEntryList", typeof(TRoCLogAdminLogEntry[]), StreamingFormat.Default);
            __Message.Clear();
        }

        /// <summary>
        /// Sends a single task entry under the name LogTaskEntry. No reply value is read.
        /// </summary>
        public virtual void LogTaskLogEntry(TRoCLogTaskEntry LogTaskEntry)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"LogTaskLogEntry");
            __Message.Write("LogTaskEntry", LogTaskEntry, typeof(TRoCLogTaskEntry), StreamingFormat.Default);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            __Message.Clear();
            return;
        }

        /// <summary>
        /// Bulk form of LogTaskLogEntry. The whole array is sent as one request field named
        /// TaskEntryList.
        /// </summary>
        public virtual void LogTaskLogEntryList(TRoCLogTaskEntry[] TaskEntryList)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"LogTaskLogEntryList");
            __Message.Write("TaskEntryList", TaskEntryList, typeof(TRoCLogTaskEntry[]), StreamingFormat.Default);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            __Message.Clear();
            return;
        }

        /// <summary>
        /// Mirrors GetAdminLogEntryList: the two dates go out, and TaskLogEntryList is read back as
        /// an array of TRoCLogTaskEntry.
        /// </summary>
        public virtual void GetTaskLogEntryList(out TRoCLogTaskEntry[] TaskLogEntryList, DateTime DateFrom, DateTime DateTo)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"GetTaskLogEntryList");
            __Message.WriteDateTime("DateFrom", DateFrom);
            __Message.WriteDateTime("DateTo", DateTo);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            TaskLogEntryList  = (TRoCLogTaskEntry[])__Message.Read("TaskLogEntryList", typeof(TRoCLogTaskEntry[]), StreamingFormat.Default);
            __Message.Clear();
        }

        /// <summary>
        /// Sends two strings and reads nothing back. What the server does with the file and
        /// database values is not visible from the client side.
        /// </summary>
        public virtual void Export(string TransactionIDFile, string ExportedDatabase)
        {
            IMessage __Message = __GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"SolterixComplianceLog", __GetActiveInterfaceName(), @"Export");
            __Message.WriteUtf8String("TransactionIDFile", TransactionIDFile);
            __Message.WriteUtf8String("ExportedDatabase", ExportedDatabase);

            __Message.FinalizeMessage();
            __ClientChannel.Dispatch(__Message);
            __Message.Clear();
            return;
        }
        #endregion
    }


    /// <summary>
    /// Factory that hides the proxy class behind the ITransactionHistoryService interface. Neither
    /// overload accepts an override interface name, so proxies built here always use the default
    /// one.
    /// </summary>
    public class CoTransactionHistoryService
    {
        /// <summary>
        /// Builds a proxy from an explicit message and channel, which are then used for every call
        /// that proxy makes.
        /// </summary>
        public static ITransactionHistoryService Create(IMessage aMessage, IClientChannel aClientChannel)
        {
          return new TransactionHistoryService_Proxy(aMessage, aClientChannel);
        }

        /// <summary>
        /// Builds a proxy from an IRemoteService, leaving the choice of message and channel to the
        /// base Proxy constructor.
        /// </summary>
        public static ITransactionHistoryService Create(IRemoteService aRemoteService)
        {
          return new TransactionHistoryService_Proxy(aRemoteService);
        }
    }
}
