/*
 * Fills static delegate fields at runtime: a type is resolved by token from the assembly's
 * manifest module, and each of its public fields gets a delegate to a method resolved from that
 * field's own token.
 */
using System.Reflection;
using System.Security;
using System.Runtime.CompilerServices;

namespace RuntimeSupport {
    internal class DelegateBinder {
        internal static System.Reflection.Module manifestModule;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindDelegateFields(int typemdt) {
            // Adding the constant to the argument forms the full metadata token that ResolveType
            // expects.
            System.Type type = manifestModule.ResolveType(33554432 + typemdt);
            foreach (System.Reflection.FieldInfo dlg in type.GetFields()) {
                System.Reflection.MethodInfo minf = (MethodInfo)manifestModule.ResolveMethod(100663296 + dlg.MetadataToken);
                // Passing null as the target works only for static fields, and the resolved type
                // also serves as the delegate type.
                dlg.SetValue(null, System.Delegate.CreateDelegate(type, minf));
            }
        }

        internal delegate void ObjectCallback(object o);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DelegateBinder() {
            RuntimeSupport.RuntimeMarker.Initialize();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DelegateBinder() {
            RuntimeSupport.RuntimeMarker.Initialize();
            manifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
        }
    }
}
