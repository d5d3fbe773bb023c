using System;
using System.Linq;
using System.Threading.Tasks;
using SBPKCS11Base;

namespace SBPKCS11Base.Async
{
    /// <summary> 
    /// The Asynchronous methods of the TElPKCS11SessionInfo type.
    /// </summary> 
    public static class TElPKCS11SessionInfo_AsyncExtensions
    {
        /// <summary>Acquires the session. 	  
        /// </summary>
        /// 
        public static Task AcquireSessionAsync(this TElPKCS11SessionInfo obj)
        {
            // Task.Factory.StartNew runs on TaskScheduler.Current, not always the thread pool.
            // When called from inside a task on a custom scheduler, the work can land on that
            // scheduler. Any exception from the call is stored in the returned task and raised
            // only when the caller awaits it or reads its result.
            Task task = Task.Factory.StartNew(() =>
            {
            	// obj is captured by the lambda and read only when the task runs, so the session
            	// the caller holds when the task starts is the one acquired.
            	obj.AcquireSession();
            });
            return task;
        }
        /// <summary>Adds the generated object. 	 
        /// </summary>
        /// <param name="Handle">Handle</param>
        /// 
        public static Task<int> AddGeneratedObjectAsync(this TElPKCS11SessionInfo obj, UInt32 Handle)
        {
            // The handle is a value type, so the lambda captures a fixed copy and later changes to
            // the caller's variable do not reach it.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                // The int is returned exactly as AddGeneratedObject gives it. Its meaning is left
                // to that method.
                int result = obj.AddGeneratedObject(Handle);
                return result;
            });
            return task;
        }
        /// <summary>Adds a new PKCS#11 object. 	  
        /// </summary>
        /// <param name="ObjectType">Type of the PKCS#11 object</param>
        /// <param name="Token">true if the object should be placed on the token; false if the object should be placed in the local memory</param>
        /// <param name="Attributes">PKCS#11 attribute list</param>
        /// 
        public static Task<int> AddObjectAsync(this TElPKCS11SessionInfo obj, TSBPKCS11ObjectType ObjectType, bool Token, TElPKCS11AttributeList Attributes)
        {
            // Attributes is captured by reference, so the list must not be changed or released
            // until the task has completed.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.AddObject(ObjectType, Token, Attributes);
                return result;
            });
            return task;
        }
        /// <summary>Adds a new PKCS#11 object. 	  
        /// </summary>
        /// <param name="ObjectType">The type of the PKCS#11 object</param>
        /// <param name="Token">true if the object should be placed on the token; false if the object should be placed in the local memory</param>
        /// <param name="Private">true if the object is private; false otherwise</param>
        /// <param name="Modifiable">true if the object is modifiable; false otherwise</param>
        /// <param name="Attributes">The list of the additional object attributes</param>
        /// 
        public static Task<int> AddObjectAsync(this TElPKCS11SessionInfo obj, TSBPKCS11ObjectType ObjectType, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes)
        {
            // Each call starts its own task, and two calls started back to back have no set order.
            // A caller that needs a login or session acquisition first must await that task before
            // starting this one.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.AddObject(ObjectType, Token, Private, Modifiable, Attributes);
                return result;
            });
            return task;
        }
        /// <summary>Clears the object instances. 	  
        /// </summary>
        /// 
        public static Task ClearObjectInstancesAsync(this TElPKCS11SessionInfo obj)
        {
            // Only the queuing happens here. The instances are cleared when the task runs, so the
            // caller must await before relying on the list being empty.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.ClearObjectInstances();
            });
            return task;
        }
        /// <summary>Cleans the list of the PKCS#11 objects. 	  
        /// </summary>
        /// 
        public static Task ClearObjectsAsync(this TElPKCS11SessionInfo obj)
        {
            // This and RefreshObjectListAsync or UpdateObjectListAsync change the same list.
            // Started together without awaiting, their effects can land in either order.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.ClearObjects();
            });
            return task;
        }
        /// <summary>Closes the current session and releases the associated resources. 	  
        /// </summary>
        /// 
        public static Task<bool> CloseAsync(this TElPKCS11SessionInfo obj)
        {
            // The bool from Close is passed through unchanged as the task result. A thrown
            // exception faults the task instead of giving false.
            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                bool result = obj.Close();
                return result;
            });
            return task;
        }
        /// <summary>Copies a PKCS#11 object instance. 	  
        /// </summary>
        /// <param name="Obj">The PKCS#11 object instance</param>
        /// <param name="Token">true if the new instance should be placed on the token; false if the object should be placed in the local memory</param>
        /// <param name="Private">true if the new instance should be private; false otherwise</param>
        /// <param name="Modifiable">true if the new instance should be modifiable; false otherwise</param>
        /// <param name="Attributes">The list of the additional object attributes</param>
        /// 
        public static Task<int> CopyObjectAsync(this TElPKCS11SessionInfo obj, TElPKCS11Object Obj, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes)
        {
            // Obj and Attributes are read when the task runs, not when this method is called.
            // Objects removed or cleared in between are read in whatever state they are in at that
            // moment.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.CopyObject(Obj, Token, Private, Modifiable, Attributes);
                return result;
            });
            return task;
        }
        /// <summary>Copies a PKCS#11 object instance. 	  
        /// </summary>
        /// <param name="Index">The index of the PKCS#11 object instance</param>
        /// <param name="Token">true if the new instance should be placed on the token; false if the object should be placed in the local memory</param>
        /// <param name="Private">true if the new instance should be private; false otherwise</param>
        /// <param name="Modifiable">true if the new instance should be modifiable; false otherwise</param>
        /// <param name="Attributes">The list of the additional object attributes</param>
        /// 
        public static Task<int> CopyObjectAsync(this TElPKCS11SessionInfo obj, int Index, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes)
        {
            // Index is resolved against the object list as it stands when the task runs. A clear,
            // refresh or remove started earlier but not awaited can shift which object it names.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.CopyObject(Index, Token, Private, Modifiable, Attributes);
                return result;
            });
            return task;
        }
        /// <summary>Gets the object by handle. 	  
        /// </summary>
        /// <param name="Handle">The handle of the PKCS#11 object instance</param>
        /// 
        public static Task<TElPKCS11Object> GetObjectByHandleAsync(this TElPKCS11SessionInfo obj, UInt32 Handle)
        {
            // The object comes back as GetObjectByHandle returns it, including any null for an
            // unknown handle. The task itself adds no null check.
            Task<TElPKCS11Object> task = Task<TElPKCS11Object>.Factory.StartNew(() =>
            {
                TElPKCS11Object result = obj.GetObjectByHandle(Handle);
                return result;
            });
            return task;
        }
        /// <summary>Retrieves the PKCS#11 object instance by its type, subject and/or ID.
        /// </summary>
        /// <param name="ObjectType">The type of the searching instance</param>
        /// <param name="Subject">The subject name to search against. May be nil</param>
        /// <param name="ID">The ID to search against. May be nil.</param>
        /// 
        public static Task<TElPKCS11Object> GetObjectBySubjectOrIDAsync(this TElPKCS11SessionInfo obj, TSBPKCS11ObjectType ObjectType, byte[] Subject, byte[] ID)
        {
            // Subject and ID are captured as array references, not copied, so the caller must not
            // overwrite them before the task finishes.
            Task<TElPKCS11Object> task = Task<TElPKCS11Object>.Factory.StartNew(() =>
            {
                TElPKCS11Object result = obj.GetObjectBySubjectOrID(ObjectType, Subject, ID);
                return result;
            });
            return task;
        }
        /// <summary>Retrieves the PKCS#11 object instance by its type, subject and/or ID.
        /// </summary>
        /// <param name="ObjectType">The type of the searching instance</param>
        /// <param name="Subject">The subject name to search against. May be nil.</param>
        /// <param name="ID">The ID to search against. May be nil.</param>
        /// <param name="SubjectMustMatch">If true, Subject comparison is strict; if false, OR condition is used for subject and ID.</param>
        /// <param name="IDMustMatch">If true, ID comparison is strict; if false, OR condition is used for subject and ID.</param>
        /// 
        public static Task<TElPKCS11Object> GetObjectBySubjectOrIDAsync(this TElPKCS11SessionInfo obj, TSBPKCS11ObjectType ObjectType, byte[] Subject, byte[] ID, bool SubjectMustMatch, bool IDMustMatch)
        {
            // Both match flags are passed through as given. This overload adds no other rule to
            // the lookup.
            Task<TElPKCS11Object> task = Task<TElPKCS11Object>.Factory.StartNew(() =>
            {
                TElPKCS11Object result = obj.GetObjectBySubjectOrID(ObjectType, Subject, ID, SubjectMustMatch, IDMustMatch);
                return result;
            });
            return task;
        }
        /// <summary>Initializes the token's PIN.
        /// </summary>
        /// <param name="Pin">Current token PIN</param>
        /// 
        public static Task InitPINAsync(this TElPKCS11SessionInfo obj, String Pin)
        {
            // The PIN string is kept in the closure until the task completes.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.InitPIN(Pin);
            });
            return task;
        }
        /// <summary>Performs a user login.
        /// </summary>
        /// <param name="UserType">The type of the logging user</param>
        /// <param name="PIN">The PIN of the logging user</param>
        /// 
        public static Task LoginAsync(this TElPKCS11SessionInfo obj, int UserType, String PIN)
        {
            // Later session work that needs the logged-in state must await this task first.
            // Otherwise it can run before the login.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.Login(UserType, PIN);
            });
            return task;
        }
        /// <summary>Performs a user logout. 	  
        /// </summary>
        /// 
        public static Task LogoutAsync(this TElPKCS11SessionInfo obj)
        {
            // Logout can run before or after other pending tasks on the same session unless the
            // caller awaits them in order.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.Logout();
            });
            return task;
        }
        /// <summary>Refreshes the object list. 	  
        /// </summary>
        /// 
        public static Task RefreshObjectListAsync(this TElPKCS11SessionInfo obj)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Refreshing replaces what callers see through the list. Indexes taken before the
            	// task completes may name different objects afterwards.
            	obj.RefreshObjectList();
            });
            return task;
        }
        /// <summary>Releases the initial client reference to the session. 	  
        /// </summary>
        /// 
        public static Task ReleaseSessionAsync(this TElPKCS11SessionInfo obj)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Calls on the session that are still pending when this task runs can find the
            	// session already released. Await them first.
            	obj.ReleaseSession();
            });
            return task;
        }
        /// <summary>Removes the specified object from the list of the session objects.
        /// </summary>
        /// <param name="Obj">The object to remove.</param>
        /// 
        public static Task RemoveObjectAsync(this TElPKCS11SessionInfo obj, TElPKCS11Object Obj)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Removal by object reference does not depend on list positions, unlike the Index
            	// overload below.
            	obj.RemoveObject(Obj);
            });
            return task;
        }
        /// <summary>Removes the specified object from the list of the session objects.
        /// </summary>
        /// <param name="Index">The index of the object to remove.</param>
        /// 
        public static Task RemoveObjectAsync(this TElPKCS11SessionInfo obj, int Index)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Index is read against the list at the time the task runs.
            	obj.RemoveObject(Index);
            });
            return task;
        }
        /// <summary>Removes a PKCS#11 object instance. 	  
        /// </summary>
        /// <param name="Handle">The instance handle</param>
        /// 
        public static Task RemoveObjectByHandleAsync(this TElPKCS11SessionInfo obj, UInt32 Handle)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// The handle is captured as a value when this method is called.
            	obj.RemoveObjectByHandle(Handle);
            });
            return task;
        }
        /// <summary>Changes the token's PIN. 	  
        /// </summary>
        /// <param name="OldPin">The current token PIN</param>
        /// <param name="NewPin">The token's new PIN</param>
        /// 
        public static Task SetPINAsync(this TElPKCS11SessionInfo obj, String OldPin, String NewPin)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Both PINs are kept in the closure until the task completes. A failed change
            	// shows up only as a faulted task.
            	obj.SetPIN(OldPin, NewPin);
            });
            return task;
        }
        /// <summary>Update the object list. 	  
        /// </summary>
        /// 
        public static Task UpdateObjectListAsync(this TElPKCS11SessionInfo obj)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Like the refresh, this changes the object list when the task runs, not when the
            	// method returns.
            	obj.UpdateObjectList();
            });
            return task;
        }
    }
}
