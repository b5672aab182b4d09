/*
 * Builds the authentication objects the COSEM client is configured with: MakeAuth maps an AuthType
 * to one of three internal wrappers. Each wrapper owns a native authentication instance obtained
 * through Module1, together with the marshalled strings its parameters point to. A wrapper is used
 * by calling Initialise with its parameter object or that object's JSON. Initialise first releases
 * anything held from an earlier call, then creates the instance and hands it the parameters.
 * GetManagedAuth then exposes the native pointer that Cosem.Initialise passes to the client, and
 * Dispose runs Cleanup, which releases the instance and frees the strings.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace libCosemClientDotNet
{
    /// <summary>
    /// Holds no state, so disposing it releases nothing; the objects it makes must each be disposed
    /// on their own.
    /// </summary>
    public class AuthFactory : IDisposable
    {
        public AuthFactory()
        {

        }

        /// <summary>
        /// Returns a new wrapper that is not yet initialised; GetManagedAuth gives null until
        /// Initialise has been called on it. HighLevelMd5, HighLevelSha1 and HighLevelGmac share
        /// AuthHighLevel, which keeps the type to pick the native variant. Any other value gives
        /// null, so callers must check the result before use.
        /// </summary>
        public IAuth MakeAuth(AuthType type)
        {
            IAuth result;

            switch (type)
            {
                case AuthType.LowestLevel:
                    result = new AuthLowestLevel();
                    break;
                case AuthType.LowLevel:
                    result = new AuthLowLevel();
                    break;
                case AuthType.HighLevelMd5:
                case AuthType.HighLevelSha1:
                case AuthType.HighLevelGmac:
                    result = new AuthHighLevel(type);
                    break;
                default:
                    result = null;
                    break;
            }

            return result;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }




    }


    /// <summary>
    /// Wraps the lowest-level authentication, whose parameters are only the client and logical
    /// device ids, so unlike the other two wrappers it marshals no password or secret.
    /// </summary>
    internal class AuthLowestLevel : IAuth
    {
        /// <summary>
        /// Native instance, null until Initialise and again after Cleanup; GetManagedAuth reports
        /// null in both of those states.
        /// </summary>
        private CosemClient.CAuth_LowestLevel pAuth_LowestLevel;
        /// <summary>
        /// Parameters last passed to the native Initialise, dropped together with the instance.
        /// </summary>
        private CosemClient.CAuth_LowestLevel.TParameters pAuth_LowestLevelParams;
        /// <summary>
        /// Unmanaged trace name handed to the native getter; Cleanup frees it when it is non-null.
        /// </summary>
        private unsafe sbyte* pTraceName;

        public unsafe AuthLowestLevel()
        {

            this.pAuth_LowestLevel = null;
            this.pAuth_LowestLevelParams = null;
            this.pTraceName = null;
        }

        private void OnDispose()
        {
            this.Cleanup();
        }

        private void OnFinalize()
        {
            this.Cleanup();
        }

        public virtual AuthType GetType()
        {
            return AuthType.LowestLevel;
        }

        public virtual unsafe void* GetManagedAuth()
        {
            return this.pAuth_LowestLevel == null ? null : this.pAuth_LowestLevel.Pointer;
        }

        /// <summary>
        /// Takes AuthLowestLevelParams or their JSON: the client and the logical device.
        /// </summary>
        public virtual unsafe string Initialise(object parameters)
        {
            // Cleanup runs first, so calling Initialise a second time releases the earlier native
            // instance before a new one is taken.
            this.Cleanup();
            // A string is read as JSON; any other non-string object must be an
            // AuthLowestLevelParams, or the cast throws InvalidCastException.
            AuthLowestLevelParams lParams = parameters is string ? AuthLowestLevelParams.FromJSON((string)parameters) : (AuthLowestLevelParams)parameters;
            this.pAuth_LowestLevel = Module1.Get_Auth_LowestLevel_Instance(this.pTraceName);
            this.pAuth_LowestLevelParams = new CosemClient.CAuth_LowestLevel.TParameters { ClientId = lParams.ClientId, LogicalDeviceId = lParams.LogicalDeviceId };
            // The native result code is turned into text behind the class prefix, so a native
            // failure reaches the caller through this string rather than as an exception.
            return "AuthLowestLevel::Initialise: " + ErrorStrings.GetErrorString(this.pAuth_LowestLevel.Initialise(this.pAuth_LowestLevelParams));
        }

        /// <summary>
        /// Can run any number of times: each resource is released only while its field is still
        /// set, and the field is then nulled, so a second call does nothing.
        /// </summary>
        protected virtual unsafe void Cleanup()
        {
            CosemClient.CAuth_LowestLevel pAuth = this.pAuth_LowestLevel;
            if (pAuth != null)
            {
                Module1.Release_Auth_LowestLevel_Instance(pAuth);
                this.pAuth_LowestLevel = null;
            }
            this.pAuth_LowestLevelParams = null;
            sbyte* pTrace = this.pTraceName;
            if (pTrace != null)
            {
                MarshallUtils.DisposeOfCharPointer(pTrace);
                this.pTraceName = null;
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in Cleanup; the flag only chooses between OnDispose and
            // OnFinalize.
            if (disposing)
            {
                OnDispose();
                return;
            }
            OnFinalize();
        }
        public void Dispose()
        {

            Dispose(true);
            // Cleanup has already run, so finalisation is suppressed.
            GC.SuppressFinalize(this);
        }

    }


    /// <summary>
    /// One wrapper serves the MD5, SHA-1 and GMAC high-level mechanisms: mType decides which
    /// Module1 getter creates the instance, while the release goes through one common call.
    /// </summary>
    internal class AuthHighLevel : IAuth
    {
        /// <summary>
        /// Set once by the constructor and reported by GetType; only HighLevelMd5, HighLevelSha1
        /// and HighLevelGmac lead to a native instance.
        /// </summary>
        private AuthType mType;
        private CosemClient.CAuth_HighLevel pAuth_HighLevel;
        private CosemClient.CAuth_HighLevel.TParameters pAuth_HighLevelParams;
        /// <summary>
        /// Unmanaged copies of the secret and the challenge. The parameter record holds these
        /// pointers, so Cleanup frees them only after the instance has been released.
        /// </summary>
        private unsafe sbyte* pAuth_Secret;
        private unsafe sbyte* pAuth_ClientToServerChallenge;
        private unsafe sbyte* pTraceName;

        public unsafe AuthHighLevel(AuthType type)
        {
            this.mType = type;
            this.pAuth_HighLevel = null;
            this.pAuth_HighLevelParams = null;
            this.pAuth_Secret = null;
            this.pAuth_ClientToServerChallenge = null;
            this.pTraceName = null;
        }

        private void OnDispose()
        {
            this.Cleanup();
        }

        private void OnFinalize()
        {
            this.Cleanup();
        }

        public virtual AuthType GetType()
        {
            return this.mType;
        }

        public virtual unsafe void* GetManagedAuth()
        {
            return this.pAuth_HighLevel == null ? null : this.pAuth_HighLevel.Pointer;
        }

        /// <summary>
        /// Takes AuthHighLevelParams or their JSON: client, logical device, the secret and the
        /// client-to-server challenge.
        /// </summary>
        public virtual unsafe string Initialise(object parameters)
        {
            this.Cleanup();
            AuthHighLevelParams lParams = parameters is string ? AuthHighLevelParams.FromJSON((string)parameters) : (AuthHighLevelParams)parameters;
            // GetInstance throws InvalidOperationException for a type outside the three high-level
            // ones, and by then Cleanup has already run.
            this.pAuth_HighLevel = this.GetInstance();
            // A null Secret or challenge is marshalled as an empty string rather than being left
            // null.
            this.pAuth_Secret = MarshallUtils.CharPointer(lParams.Secret ?? "");
            this.pAuth_ClientToServerChallenge = MarshallUtils.CharPointer(lParams.ClientToServerChallenge ?? "");
            this.pAuth_HighLevelParams = new CosemClient.CAuth_HighLevel.TParameters
            {
                ClientId = lParams.ClientId,
                LogicalDeviceId = lParams.LogicalDeviceId,
                Secret = this.pAuth_Secret,
                ClientToServerChallenge = this.pAuth_ClientToServerChallenge
            };
            return "AuthHighLevel::Initialise: " + ErrorStrings.GetErrorString(this.pAuth_HighLevel.Initialise(this.pAuth_HighLevelParams));
        }

        protected virtual unsafe void Cleanup()
        {
            CosemClient.CAuth_HighLevel pAuth = this.pAuth_HighLevel;
            if (pAuth != null)
            {
                // Release is called only for the three types GetInstance can create; the field is
                // cleared whatever the type.
                switch (this.mType)
                {
                    case AuthType.HighLevelMd5:
                    case AuthType.HighLevelSha1:
                    case AuthType.HighLevelGmac:
                        Module1.Release_Auth_HighLevel_Instance(pAuth);
                        break;
                }
                this.pAuth_HighLevel = null;
            }
            this.pAuth_HighLevelParams = null;
            sbyte* pSecret = this.pAuth_Secret;
            if (pSecret != null)
            {
                MarshallUtils.DisposeOfCharPointer(pSecret);
                this.pAuth_Secret = null;
            }
            sbyte* pChallenge = this.pAuth_ClientToServerChallenge;
            if (pChallenge != null)
            {
                MarshallUtils.DisposeOfCharPointer(pChallenge);
                this.pAuth_ClientToServerChallenge = null;
            }
            sbyte* pTrace = this.pTraceName;
            if (pTrace != null)
            {
                MarshallUtils.DisposeOfCharPointer(pTrace);
                this.pTraceName = null;
            }
        }
        private unsafe CosemClient.CAuth_HighLevel GetInstance()
        {
            // For example, HighLevelSha1 goes to the Sha1 getter, while LowLevel passed to this
            // constructor reaches the throw below.
            switch (this.mType)
            {
                case AuthType.HighLevelMd5:
                    return Module1.Get_Auth_HighLevel_Md5_Instance(this.pTraceName);
                case AuthType.HighLevelSha1:
                    return Module1.Get_Auth_HighLevel_Sha1_Instance(this.pTraceName);
                case AuthType.HighLevelGmac:
                    return Module1.Get_Auth_HighLevel_Gmac_Instance(this.pTraceName);
            }
            throw new InvalidOperationException("Bad AuthHighLevel type!");
        }
        private unsafe void ReleaseInstance()
        {
            switch (this.mType)
            {
                case AuthType.HighLevelMd5:
                case AuthType.HighLevelSha1:
                case AuthType.HighLevelGmac:
                    Module1.Release_Auth_HighLevel_Instance(this.pAuth_HighLevel);
                    return;
                default:
                    return;
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                OnDispose();
                return;
            }
            OnFinalize();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }



    /// <summary>
    /// Wraps low-level authentication, which adds a password to the client and logical device ids.
    /// </summary>
    internal class AuthLowLevel : IAuth
    {
        private CosemClient.CAuth_LowLevel pAuth_LowLevel;
        private CosemClient.CAuth_LowLevel.TParameters pAuth_LowLevelParams;
        /// <summary>
        /// Unmanaged password that the parameter record points at; Cleanup frees it after the
        /// instance is released.
        /// </summary>
        private unsafe sbyte* pAuth_Password;
        private unsafe sbyte* pTraceName;

        public unsafe AuthLowLevel()
        {
            this.pAuth_LowLevel = null;
            this.pAuth_LowLevelParams = null;
            this.pAuth_Password = null;
            this.pTraceName = null;
        }

        private void OnDispose()
        {
            this.Cleanup();
        }

        private void OnFinalize()
        {
            this.Cleanup();
        }

        public virtual AuthType GetType()
        {
            return AuthType.LowLevel;
        }

        public virtual unsafe void* GetManagedAuth()
        {
            return this.pAuth_LowLevel == null ? null : this.pAuth_LowLevel.Pointer;
        }

        /// <summary>
        /// Takes AuthLowLevelParams or their JSON: client, logical device and password.
        /// </summary>
        public virtual unsafe string Initialise(object parameters)
        {
            this.Cleanup();
            AuthLowLevelParams lParams = parameters is string ? AuthLowLevelParams.FromJSON((string)parameters) : (AuthLowLevelParams)parameters;
            this.pAuth_LowLevel = Module1.Get_Auth_LowLevel_Instance(this.pTraceName);
            // A null Password is marshalled as an empty string.
            this.pAuth_Password = MarshallUtils.CharPointer(lParams.Password ?? "");
            this.pAuth_LowLevelParams = new CosemClient.CAuth_LowLevel.TParameters { ClientId = lParams.ClientId, LogicalDeviceId = lParams.LogicalDeviceId, Password = this.pAuth_Password };
            return "AuthLowLevel::Initialise: " + ErrorStrings.GetErrorString(this.pAuth_LowLevel.Initialise(this.pAuth_LowLevelParams));
        }

        protected virtual unsafe void Cleanup()
        {
            CosemClient.CAuth_LowLevel pAuth = this.pAuth_LowLevel;
            if (pAuth != null)
            {
                Module1.Release_Auth_LowLevel_Instance(pAuth);
                this.pAuth_LowLevel = null;
            }
            this.pAuth_LowLevelParams = null;
            // Freed after the instance release above, so the instance is gone before the memory
            // its parameters referred to is given back.
            sbyte* pPassword = this.pAuth_Password;
            if (pPassword != null)
            {
                MarshallUtils.DisposeOfCharPointer(pPassword);
                this.pAuth_Password = null;
            }
            sbyte* pTrace = this.pTraceName;
            if (pTrace != null)
            {
                MarshallUtils.DisposeOfCharPointer(pTrace);
                this.pTraceName = null;
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                OnDispose();
                return;
            }
            OnFinalize();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }

    
}
