#pragma warning disable
namespace ProjectNamespace
{
    using App;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.MyServices.Internal;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using DeviceNamespace;

    [StandardModule, HideModuleName, GeneratedCode("MyTemplate", "11.0.0.0")]
    internal sealed class MyProject
    {
        private static readonly ThreadSafeObjectProvider<MyComputer> computerProvider;
        private static readonly ThreadSafeObjectProvider<MyApplication> applicationProvider;
        private static readonly ThreadSafeObjectProvider<User> userProvider;
        private static readonly ThreadSafeObjectProvider<MyWebServices> webServicesProvider;

        /// <summary>
        /// The providers are created once per AppDomain. The objects they hand out are still
        /// created lazily, per thread, on first property access.
        /// </summary>
        static MyProject()
        {
            computerProvider = new ThreadSafeObjectProvider<MyComputer>();
            applicationProvider = new ThreadSafeObjectProvider<MyApplication>();
            userProvider = new ThreadSafeObjectProvider<User>();
            webServicesProvider = new ThreadSafeObjectProvider<MyWebServices>();
        }

        [HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [DebuggerHidden]
            get =>
                computerProvider.GetOrCreateValue();
        }

        [HelpKeyword("My.Application")]
        internal static MyApplication Application
        {
            [DebuggerHidden]
            get =>
                applicationProvider.GetOrCreateValue();
        }

        [HelpKeyword("My.User")]
        internal static User User
        {
            [DebuggerHidden]
            get =>
                userProvider.GetOrCreateValue();
        }

        [HelpKeyword("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [DebuggerHidden]
            get =>
                webServicesProvider.GetOrCreateValue();
        }

        [EditorBrowsable(EditorBrowsableState.Never), MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
        {
            /// <summary>
            /// `GetObjectValue` hands a boxed value type over as a copy before the
            /// reference-equality comparison.
            /// </summary>
            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o) =>
                base.Equals(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));

            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode() =>
                base.GetHashCode();

            [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden]
            internal new Type GetType() =>
                typeof(MyWebServices);

            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString() =>
                base.ToString();

            /// <summary>
            /// An existing instance is returned unchanged. Only a null slot gets a new T, so
            /// repeated access reuses one object.
            /// </summary>
            [DebuggerHidden]
            private static T Create__Instance__<T>(T instance) where T: new() => 
                (instance == null) ? Activator.CreateInstance<T>() : instance;

            [DebuggerHidden]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // Clearing the reference makes the next `Create__Instance__` call build a new
                // instance rather than reuse the old one.
                instance = default;
            }

            [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden]
            public MyWebServices()
            {
            }
        }

        [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T: new()
        {
            private readonly ContextValue<T> context;

            [DebuggerHidden]
            internal T GetOrCreateValue()
            {
                // Each thread reads its own slot, so a null here only means this thread has not
                // asked yet. No lock is needed, and two threads never share one instance.
                T local = this.context.Value;
                if (local == null)
                {
                    // The `new()` constraint guarantees a public parameterless constructor, so
                    // this call cannot fail for lack of one.
                    local = Activator.CreateInstance<T>();
                    // The new instance is stored before returning, so later calls on the same
                    // thread get the same object instead of a fresh one.
                    this.context.Value = local;
                }
                return local;
            }

            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
            {
                // One context slot per provider. Each of the four static providers keeps its own
                // per-thread value.
                this.context = new ContextValue<T>();
            }
        }
    }
}
