using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SBCustomCertStorage;
using SBCustomCrypto;
using SBPKCS11Base;
using SBTypes;
using SBX509;

namespace SBPKCS11CertStorage.Async
{
    /// <summary> 
    /// The Asynchronous methods of the TElPKCS11CertStorage type.
    /// </summary> 
    public static class TElPKCS11CertStorage_AsyncExtensions
    {
        /// <summary>Adds a certificate and, optionally, a private key to the storage. 	  
        /// </summary>
        /// <param name="X509Certificate">The certificate that should be added to the storage</param>
        /// <param name="CopyPrivateKey">Specifies whether the private key (if available) should be copied to the storage</param>
        /// 
        public static Task AddAsync(this TElPKCS11CertStorage obj, TElX509Certificate X509Certificate, bool CopyPrivateKey)
        {
            // The cast makes the call bind to the TElCustomCertStorage member, so the two-argument
            // Add declared there is the one called here.
            Task task = Task.Factory.StartNew(() =>
            {
            	((TElCustomCertStorage)obj).Add(X509Certificate, CopyPrivateKey);
            });
            // The returned task completes only after Add returns. Exceptions from Add fault this
            // task.
            return task;
        }
        /// <summary>Adds a certificate to the storage. 	  
        /// </summary>
        /// <param name="SessionIndex">The session index</param>
        /// <param name="X509Certificate">The certificate that should be added to the storage</param>
        /// <param name="CopyPrivateKey">Specifies whether the private key (if available) should be copied to the storage</param>
        /// <param name="Exportable">Specifies whether the key should be exportable.</param>
        /// 
        public static Task AddAsync(this TElPKCS11CertStorage obj, int SessionIndex, TElX509Certificate X509Certificate, bool CopyPrivateKey, bool Exportable)
        {
            // SessionIndex is resolved when the task runs. A session closed by an earlier
            // CloseSessionAsync that was not awaited can make the index stale.
            Task task = Task.Factory.StartNew(() =>
            {
            	// The certificate is captured by reference and read by Add on the worker thread,
            	// so it should not be changed until the task completes.
            	obj.Add(SessionIndex, X509Certificate, CopyPrivateKey, Exportable);
            });
            return task;
        }
        /// <summary>Adds a certificate to the storage. 	  
        /// </summary>
        /// <param name="SessionIndex">The session index</param>
        /// <param name="X509Certificate">The certificate that should be added to the storage</param>
        /// <param name="CopyPrivateKey">Specifies whether the private key (if available) should be copied to the storage</param>
        /// <param name="Exportable">Specifies whether the key should be exportable.</param>
        /// <param name="ID">The ID of the key.</param>
        /// <param name="KeyLabel">The label of the key.</param>
        /// 
        public static Task AddAsync(this TElPKCS11CertStorage obj, int SessionIndex, TElX509Certificate X509Certificate, bool CopyPrivateKey, bool Exportable, Byte[] ID, Byte[] KeyLabel)
        {
            // ID and KeyLabel are array references, not copies. Their contents at the time the
            // task runs are what Add receives.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.Add(SessionIndex, X509Certificate, CopyPrivateKey, Exportable, ID, KeyLabel);
            });
            return task;
        }
        /// <summary>Adds a key pair to the storage. 	  
        /// </summary>
        /// <param name="KeyMaterial">Key material</param>
        /// <param name="CopyPrivateKey">Specifies whether the private key (if available) should be copied to the storage</param>
        /// <param name="Exportable">Specifies whether the key should be exportable.</param>
        /// <param name="ID">The ID of the key.</param>
        /// <param name="KeyLabel">The label of the key.</param>
        /// 
        public static Task<int> AddKeyAsync(this TElPKCS11CertStorage obj, TElKeyMaterial KeyMaterial, bool CopyPrivateKey, bool Exportable, Byte[] ID, Byte[] KeyLabel)
        {
            // The int from AddKey is returned unchanged. This overload names no session and leaves
            // the choice to AddKey.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.AddKey(KeyMaterial, CopyPrivateKey, Exportable, ID, KeyLabel);
                return result;
            });
            return task;
        }
        /// <summary>Adds a key pair to the storage. 	  
        /// </summary>
        /// <param name="SessionIndex">The session index</param>
        /// <param name="KeyMaterial">Key material</param>
        /// <param name="CopyPrivateKey">Specifies whether the private key (if available) should be copied to the storage</param>
        /// <param name="Exportable">Specifies whether the key should be exportable.</param>
        /// <param name="ID">The ID of the key.</param>
        /// <param name="KeyLabel">The label of the key.</param>
        /// 
        public static Task<int> AddKeyAsync(this TElPKCS11CertStorage obj, int SessionIndex, TElKeyMaterial KeyMaterial, bool CopyPrivateKey, bool Exportable, Byte[] ID, Byte[] KeyLabel)
        {
            // The session index and the key material are both read when the task runs, not when
            // this method is called.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.AddKey(SessionIndex, KeyMaterial, CopyPrivateKey, Exportable, ID, KeyLabel);
                return result;
            });
            return task;
        }
        /// <summary>Adds a new object to the active session.
        /// </summary>
        /// <param name="ObjectType">Type of the PKCS#11 object</param>
        /// <param name="Token">true if the object should be placed on the token; false if the object should be placed in the local memory</param>
        /// <param name="Private">true if the object is private; false otherwise.</param>
        /// <param name="Modifiable">true if the object is modifiable; false otherwise.</param>
        /// <param name="Attributes">The list of the additional object attributes</param>
        /// 
        public static Task<int> AddObjectAsync(this TElPKCS11CertStorage obj, TSBPKCS11ObjectType ObjectType, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes)
        {
            // This overload passes no session index, so it works on whatever session the storage
            // treats as active when the task runs.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.AddObject(ObjectType, Token, Private, Modifiable, Attributes);
                return result;
            });
            return task;
        }
        /// <summary>Adds a new object to the session.
        /// </summary>
        /// <param name="SessionIndex">The session index</param>
        /// <param name="ObjectType">Type of the PKCS#11 object</param>
        /// <param name="Token">true if the object should be placed on the token; false if the object should be placed in the local memory</param>
        /// <param name="Private">true if the object is private; false otherwise.</param>
        /// <param name="Modifiable">true if the object is modifiable; false otherwise.</param>
        /// <param name="Attributes">The list of the additional object attributes</param>
        /// 
        public static Task<int> AddObjectAsync(this TElPKCS11CertStorage obj, int SessionIndex, TSBPKCS11ObjectType ObjectType, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes)
        {
            // As with the other indexed calls, the session must still be open when the task
            // executes.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.AddObject(SessionIndex, ObjectType, Token, Private, Modifiable, Attributes);
                return result;
            });
            return task;
        }
        /// <summary>Clears the list of the objects that belong to the active session. 	  
        /// </summary>
        /// 
        public static Task ClearObjectsAsync(this TElPKCS11CertStorage obj)
        {
            // Clearing affects the session's object list when the task runs. Pending index-based
            // calls started before it can see the list before or after the clear.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.ClearObjects();
            });
            return task;
        }
        /// <summary>Closes the storage and releases all the allocated resources. 	  
        /// </summary>
        /// 
        public static Task CloseAsync(this TElPKCS11CertStorage obj)
        {
            // After the task runs, other pending tasks on this storage may still execute. Await
            // them before closing.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.Close();
            });
            return task;
        }
        /// <summary>Closes all storage sessions. 	  
        /// </summary>
        /// <param name="SlotInfo">The slot info of the token that should be closed in any opened storage sessions.</param>
        /// 
        public static Task CloseAllSessionsAsync(this TElPKCS11CertStorage obj, TElPKCS11SlotInfo SlotInfo)
        {
            // SlotInfo is read when the task runs.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.CloseAllSessions(SlotInfo);
            });
            return task;
        }
        /// <summary>Closes the specific storage session. 	  
        /// </summary>
        /// <param name="SessionIndex">The session index</param>
        /// 
        public static Task CloseSessionAsync(this TElPKCS11CertStorage obj, int SessionIndex)
        {
            // Session indexes used by other pending tasks can become invalid once this task runs.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.CloseSession(SessionIndex);
            });
            return task;
        }
        /// <summary>Copies the specified object to the current session of the storage.
        /// </summary>
        /// <param name="Obj">The object that should be copied.</param>
        /// <param name="Token">true if the new storage object should be placed on the token; false if the object should be placed in the local memory</param>
        /// <param name="Private">true if the object should be private; false otherwise.</param>
        /// <param name="Modifiable">true if the object should be modifiable; false otherwise.</param>
        /// <param name="Attributes">The list of the additional object attributes</param>
        /// 
        public static Task<int> CopyObjectAsync(this TElPKCS11CertStorage obj, TElPKCS11Object Obj, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes)
        {
            // The copy goes into the session that is current when the task runs, which may differ
            // from the one current at call time.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.CopyObject(Obj, Token, Private, Modifiable, Attributes);
                return result;
            });
            return task;
        }
        /// <summary>Copies the specified object to the current session of the storage.
        /// </summary>
        /// <param name="Index">The index of the object that should be copied.</param>
        /// <param name="Token">true if the new storage object should be placed on the token; false if the object should be placed in the local memory</param>
        /// <param name="Private">true if the object should be private; false otherwise.</param>
        /// <param name="Modifiable">true if the object should be modifiable; false otherwise.</param>
        /// <param name="Attributes">The list of the additional object attributes</param>
        /// 
        public static Task<int> CopyObjectAsync(this TElPKCS11CertStorage obj, int Index, bool Token, bool Private, bool Modifiable, TElPKCS11AttributeList Attributes)
        {
            // Index is read against the object list when the task runs.
            Task<int> task = Task<int>.Factory.StartNew(() =>
            {
                int result = obj.CopyObject(Index, Token, Private, Modifiable, Attributes);
                return result;
            });
            return task;
        }
        /// <summary>Enumerates the certificates in the storage. 	  
        /// </summary>
        /// <param name="Index">The object index in the storage</param>
        /// 
        public static Task<TElX509Certificate> GetCertificatesAsync(this TElPKCS11CertStorage obj, int Index)
        {
            // The cast binds the call to the TElCustomCertStorage member. Index is read when the
            // task runs, so removals that have not been awaited can change which certificate it
            // names.
            Task<TElX509Certificate> task = Task<TElX509Certificate>.Factory.StartNew(() =>
            {
                TElX509Certificate result = ((TElCustomCertStorage)obj).GetCertificates(Index);
                return result;
            });
            return task;
        }
        /// <summary>Retrieves the PKCS#11 objects associated with the certificate in storage.
        /// </summary>
        /// <param name="CertIndex">The index of the certificate in the storage.</param>
        /// <param name="CertObject">The PKCS#11 certificate object.</param>
        /// <param name="PrivKeyObject">The PKCS#11 private key object, if any, or nil.</param>
        /// <param name="PubKeyObject">The PKCS#11 public key object, if available, or nil.</param>
        /// 
        public static Task GetObjectsAsync(this TElPKCS11CertStorage obj, int CertIndex, ByRefParam<TElPKCS11X509CertificateObject> CertObject, ByRefParam<TElPKCS11PrivateKeyObject> PrivKeyObject, ByRefParam<TElPKCS11PublicKeyObject> PubKeyObject)
        {
            // The three ByRefParam holders are written on the worker thread. Their m_Value fields
            // are valid only after the returned task has completed.
            Task task = Task.Factory.StartNew(() =>
            {
            	// GetObjects receives the m_Value fields by ref, so whatever they held before the
            	// call is what it sees as the starting value.
            	obj.GetObjects(CertIndex, ref CertObject.m_Value, ref PrivKeyObject.m_Value, ref PubKeyObject.m_Value);
            });
            return task;
        }
        /// <summary>Initializes the PKCS#11 certificate storage and makes it ready for work with token. 	  
        /// </summary>
        /// 
        public static Task OpenAsync(this TElPKCS11CertStorage obj)
        {
            // Other storage calls that need an opened storage must await this task. Started
            // alongside it, they can run before Open.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.Open();
            });
            return task;
        }
        /// <summary>Opens a session with the slot.
        /// </summary>
        /// <param name="SlotIndex">The index of the slot in the storage's slot list.</param>
        /// <param name="ReadOnly">true to create a read-only session; false otherwise.</param>
        /// 
        public static Task<TElPKCS11SessionInfo> OpenSessionAsync(this TElPKCS11CertStorage obj, int SlotIndex, bool ReadOnly)
        {
            // The session comes back as the task result. Other calls using its index should wait
            // for this task first.
            Task<TElPKCS11SessionInfo> task = Task<TElPKCS11SessionInfo>.Factory.StartNew(() =>
            {
                TElPKCS11SessionInfo result = obj.OpenSession(SlotIndex, ReadOnly);
                return result;
            });
            return task;
        }
        /// <summary>Refreshes the contexts of the certificates.
        /// </summary>
        /// <param name="SessionInfo">The active session info.</param>
        /// 
        public static Task RefreshCertificateContextsAsync(this TElPKCS11CertStorage obj, TElPKCS11SessionInfo SessionInfo)
        {
            // SessionInfo is captured by reference and used when the task runs.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.RefreshCertificateContexts(SessionInfo);
            });
            return task;
        }
        /// <summary>Refreshes the PKCS#11 object list of the storage session. 	  
        /// </summary>
        /// <param name="SessionIndex">The session index</param>
        /// 
        public static Task RefreshObjectListAsync(this TElPKCS11CertStorage obj, int SessionIndex)
        {
            // Refreshing can reorder or replace objects. Indexes taken before it completes may be
            // stale afterwards.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.RefreshObjectList(SessionIndex);
            });
            return task;
        }
        /// <summary>Removes the storage entry with the specified index. 	  
        /// </summary>
        /// <param name="Index">The zero-based index of the entry in the storage</param>
        /// 
        public static Task RemoveAsync(this TElPKCS11CertStorage obj, int Index)
        {
            // The cast binds Remove to the TElCustomCertStorage member, so Remove(int) declared
            // there is the one used.
            Task task = Task.Factory.StartNew(() =>
            {
            	((TElCustomCertStorage)obj).Remove(Index);
            });
            return task;
        }
        /// <summary>Removes a key from the storage
        /// </summary>
        /// <param name="Index">The index of the key to remove</param>
        /// 
        public static Task RemoveKeyAsync(this TElPKCS11CertStorage obj, int Index)
        {
            // Index is read against the key list at the time the task runs.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.RemoveKey(Index);
            });
            return task;
        }
        /// <summary>Removes a specific object from the storage session.
        /// </summary>
        /// <param name="Obj">The instance of the object that should be removed</param>
        /// 
        public static Task RemoveObjectAsync(this TElPKCS11CertStorage obj, TElPKCS11Object Obj)
        {
            // Removing by reference avoids depending on list positions that other pending tasks
            // may shift.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.RemoveObject(Obj);
            });
            return task;
        }
        /// <summary>Removes a specific object from the storage session.
        /// </summary>
        /// <param name="Index">The index of the object that should be removed</param>
        /// 
        public static Task RemoveObjectAsync(this TElPKCS11CertStorage obj, int Index)
        {
            // Index is read against the object list when the task runs.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.RemoveObject(Index);
            });
            return task;
        }
        /// <summary>Updates the contexts for the certificates after a session object list refresh.
        /// </summary>
        /// <param name="SessionInfo">The active session info.</param>
        /// 
        public static Task UpdateCertificateContextsAsync(this TElPKCS11CertStorage obj, TElPKCS11SessionInfo SessionInfo)
        {
            // Run this after the matching refresh task has completed. Started together, the
            // contexts can be updated from the list as it stood before the refresh.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.UpdateCertificateContexts(SessionInfo);
            });
            return task;
        }
    }
}
