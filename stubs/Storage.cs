// Working replacement for the Xbox 360 storage devices (XNA's Storage), which MonoGame dropped and no
// registry serves. There is one device and no selector to show, so every request completes at once.
// A container is a folder named after it, inside a folder for the game under the user's local
// application data ($XDG_DATA_HOME on Linux); its files are real files.
using System;
using System.IO;
using System.Threading;

namespace Microsoft.Xna.Framework.Storage
{
    public sealed class StorageDevice
    {
        static readonly StorageDevice device = new StorageDevice();

        /// <summary>
        /// Always true in this stub; in XNA it turns false once the device is removed, such as a
        /// memory unit pulled out.
        /// </summary>
        public bool IsConnected { get { return true; } }

        public static IAsyncResult BeginShowSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            return CompletedResult.Complete(device, callback, state);
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return (StorageDevice)((CompletedResult)result).Value;
        }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            return CompletedResult.Complete(new StorageContainer(displayName), callback, state);
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            return (StorageContainer)((CompletedResult)result).Value;
        }

        sealed class CompletedResult : IAsyncResult
        {
            readonly ManualResetEvent waitHandle = new ManualResetEvent(true);

            CompletedResult(object value, object state)
            {
                Value = value;
                AsyncState = state;
            }

            public object Value { get; private set; }
            public object AsyncState { get; private set; }
            public WaitHandle AsyncWaitHandle { get { return waitHandle; } }
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }

            public static IAsyncResult Complete(object value, AsyncCallback callback, object state)
            {
                CompletedResult result = new CompletedResult(value, state);
                if (callback != null)
                    callback(result);
                return result;
            }
        }
    }

    public sealed class StorageContainer : IDisposable
    {
        readonly string folder;

        internal StorageContainer(string displayName)
        {
            folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Baccarat360XV4", displayName);
            Directory.CreateDirectory(folder);
        }

        public bool FileExists(string file)
        {
            return File.Exists(Path.Combine(folder, file));
        }

        public void DeleteFile(string file)
        {
            File.Delete(Path.Combine(folder, file));
        }

        public Stream CreateFile(string file)
        {
            return File.Create(Path.Combine(folder, file));
        }

        public Stream OpenFile(string file, FileMode mode)
        {
            return File.Open(Path.Combine(folder, file), mode);
        }

        /// <summary>
        /// Empty in this stub, since each file is written straight to disk; in XNA, disposing the
        /// container is what commits its changes to the device.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
