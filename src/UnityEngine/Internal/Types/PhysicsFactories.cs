/*
 * Stores the addresses of static functions into a shared native table that starts at
 * UnityTypeRegistry.data, and provides factories that create instances of several types. Each
 * factory's constructor passes a byte offset and an ordered array of function pointers to
 * BindingTable.Register, which writes pointer i at offset + i * 28. Registration therefore happens
 * whenever a factory is constructed, and constructing it again rewrites the same values. The
 * blocks sit back to back: 594804 + 78 * 28 = 596988, which is where the Physics2D block starts.
 */
using System;

using UnityEngine.Scripting;

using Object = System.Object;

#pragma warning disable 0067

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Writes function pointers into the memory at UnityTypeRegistry.data, addressed by byte
    /// offsets that the callers supply.
    /// </summary>
    internal static class BindingTable
    {
        /// <summary>
        /// Distance in bytes from one slot to the next. Register writes only a pointer-sized value
        /// at the start of each slot and leaves the remaining bytes of the slot as they are.
        /// </summary>
        private const int EntrySize = 28;

        /// <summary>
        /// The position of a thunk in the array decides its slot, so reordering, inserting or
        /// removing an entry moves every later pointer into a different slot. An empty array writes
        /// nothing.
        /// </summary>
        public static unsafe void Register(int offset, delegate*<long, long*, long>[] thunks)
        {
            // The byte* cast makes offset and i * EntrySize count bytes rather than elements. For
            // offset 601076 and i = 2, the pointer is written at data + 601076 + 56.
            byte* entry = (byte*)UnityTypeRegistry.data + offset;
            for (int i = 0; i < thunks.Length; i++)
            {
                *(nint*)(entry + i * EntrySize) = (nint)thunks[i];
            }
        }
    }

    /// <summary>
    /// Constructing this factory fills the slots for the Physics functions and then allows Physics
    /// objects to be created.
    /// </summary>
    public sealed class PhysicsTypeInfo : InstanceFactory
    {
        public unsafe PhysicsTypeInfo()
        {
            // The 78 entries cover bytes 594804 to 596987. The block ends exactly where the
            // Physics2D block begins, so adding an entry here would overwrite that block's first
            // slot.
            BindingTable.Register(594804, new delegate*<long, long*, long>[]
            {
                &Physics.fbz,
                &Physics.fca, &Physics.fcb, &Physics.fcc, &Physics.fcd, &Physics.fce, &Physics.fcf, &Physics.fcg,
                &Physics.fch, &Physics.fci, &Physics.fcj, &Physics.fck, &Physics.fcl, &Physics.fcm, &Physics.fcn,
                &Physics.fco, &Physics.fcp, &Physics.fcq, &Physics.fcr, &Physics.fcs, &Physics.fct, &Physics.fcu,
                &Physics.fcv, &Physics.fcw, &Physics.fcx, &Physics.fcy, &Physics.fcz,
                &Physics.fda, &Physics.fdb, &Physics.fdc, &Physics.fdd, &Physics.fde, &Physics.fdf, &Physics.fdg,
                &Physics.fdh, &Physics.fdi, &Physics.fdj, &Physics.fdk, &Physics.fdl, &Physics.fdm, &Physics.fdn,
                &Physics.fdo, &Physics.fdp, &Physics.fdq, &Physics.fdr, &Physics.fds, &Physics.fdt, &Physics.fdu,
                &Physics.fdv, &Physics.fdw, &Physics.fdx, &Physics.fdy, &Physics.fdz,
                &Physics.fea, &Physics.feb, &Physics.fec, &Physics.fed, &Physics.fee, &Physics.fef, &Physics.feg,
                &Physics.feh, &Physics.fei, &Physics.fej, &Physics.fek, &Physics.fel, &Physics.fem, &Physics.fen,
                &Physics.feo, &Physics.fep, &Physics.feq, &Physics.fer, &Physics.fes, &Physics.fet, &Physics.feu,
                &Physics.fev, &Physics.few, &Physics.fex, &Physics.fey,
            });
        }
		
        /// <summary>
        /// Passes a zero nuint to the Physics constructor.
        /// </summary>
        public override Object CreateInstance() { return new Physics((nuint)0); }
    }

    public sealed class Physics2DTypeInfo : InstanceFactory
    {
        public unsafe Physics2DTypeInfo()
        {
            // The 146 entries take 146 * 28 = 4088 bytes: 596988 + 4088 = 601076, which is the
            // start of the PhysicsMaterial2D block.
            BindingTable.Register(596988, new delegate*<long, long*, long>[]
            {
                &Physics2D.fth, &Physics2D.fti, &Physics2D.ftj, &Physics2D.ftk, &Physics2D.ftl, &Physics2D.ftm,
                &Physics2D.ftn, &Physics2D.fto, &Physics2D.ftp, &Physics2D.ftq, &Physics2D.ftr, &Physics2D.fts,
                &Physics2D.ftt, &Physics2D.ftu, &Physics2D.ftv, &Physics2D.ftw, &Physics2D.ftx, &Physics2D.fty,
                &Physics2D.ftz,
                &Physics2D.fua, &Physics2D.fub, &Physics2D.fuc, &Physics2D.fud, &Physics2D.fue, &Physics2D.fuf,
                &Physics2D.fug, &Physics2D.fuh, &Physics2D.fui, &Physics2D.fuj, &Physics2D.fuk, &Physics2D.ful,
                &Physics2D.fum, &Physics2D.fun, &Physics2D.fuo, &Physics2D.fup, &Physics2D.fuq, &Physics2D.fur,
                &Physics2D.fus, &Physics2D.fut, &Physics2D.fuu, &Physics2D.fuv, &Physics2D.fuw, &Physics2D.fux,
                &Physics2D.fuy, &Physics2D.fuz,
                &Physics2D.fva, &Physics2D.fvb, &Physics2D.fvc, &Physics2D.fvd, &Physics2D.fve, &Physics2D.fvf,
                &Physics2D.fvg, &Physics2D.fvh, &Physics2D.fvi, &Physics2D.fvj, &Physics2D.fvk, &Physics2D.fvl,
                &Physics2D.fvm, &Physics2D.fvn, &Physics2D.fvo, &Physics2D.fvp, &Physics2D.fvq, &Physics2D.fvr,
                &Physics2D.fvs, &Physics2D.fvt, &Physics2D.fvu, &Physics2D.fvv, &Physics2D.fvw, &Physics2D.fvx,
                &Physics2D.fvy, &Physics2D.fvz,
                &Physics2D.fwa, &Physics2D.fwb, &Physics2D.fwc, &Physics2D.fwe, &Physics2D.fwf, &Physics2D.fwg,
                &Physics2D.fwh, &Physics2D.fwi, &Physics2D.fwj, &Physics2D.fwk, &Physics2D.fwl, &Physics2D.fwm,
                &Physics2D.fwn, &Physics2D.fwo, &Physics2D.fwp, &Physics2D.fwq, &Physics2D.fwr, &Physics2D.fws,
                &Physics2D.fwt, &Physics2D.fwu, &Physics2D.fwv, &Physics2D.fww, &Physics2D.fwx, &Physics2D.fwy,
                &Physics2D.fwz,
                &Physics2D.fxa, &Physics2D.fxb, &Physics2D.fxc, &Physics2D.fxd, &Physics2D.fxe, &Physics2D.fxf,
                &Physics2D.fxg, &Physics2D.fxh, &Physics2D.fxi, &Physics2D.fxj, &Physics2D.fxk, &Physics2D.fxl,
                &Physics2D.fxm, &Physics2D.fxn, &Physics2D.fxo, &Physics2D.fxp, &Physics2D.fxq, &Physics2D.fxr,
                &Physics2D.fxs, &Physics2D.fxt, &Physics2D.fxu, &Physics2D.fxv, &Physics2D.fxw, &Physics2D.fxx,
                &Physics2D.fxy, &Physics2D.fxz,
                &Physics2D.fya, &Physics2D.fyb, &Physics2D.fyc, &Physics2D.fyd, &Physics2D.fye, &Physics2D.fyf,
                &Physics2D.fyg, &Physics2D.fyh, &Physics2D.fyi, &Physics2D.fyj, &Physics2D.fyk, &Physics2D.fyl,
                &Physics2D.fym, &Physics2D.fyn, &Physics2D.fyo, &Physics2D.fyp, &Physics2D.fyq, &Physics2D.fyr,
                &Physics2D.fys, &Physics2D.fyt, &Physics2D.fyu, &Physics2D.fyv, &Physics2D.fyw, &Physics2D.fyx,
            });
        }
		
        /// <summary>
        /// Passes a zero nuint to the Physics2D constructor, in the same way as the other factories
        /// that take an argument.
        /// </summary>
        public override Object CreateInstance() { return new Physics2D((nuint)0); }
    }

    public sealed class PhysicsMaterial2DTypeInfo : InstanceFactory
    {
        public unsafe PhysicsMaterial2DTypeInfo()
        {
            // The five entries end at 601076 + 5 * 28 = 601216, where the PlatformEffector2D block
            // begins.
            BindingTable.Register(601076, new delegate*<long, long*, long>[]
            {
                &PhysicsMaterial2D.gfn, &PhysicsMaterial2D.gfo, &PhysicsMaterial2D.gfp,
                &PhysicsMaterial2D.gfq, &PhysicsMaterial2D.gfr,
            });
        }
		
        public override Object CreateInstance() { return new PhysicsMaterial2D((nuint)0); }
    }

    /// <summary>
    /// Registers no functions. The factory only creates instances, and each one is built with a
    /// zero nuint.
    /// </summary>
    public sealed class PhysicsUpdateBehaviour2DTypeInfo : InstanceFactory
    {
        public PhysicsUpdateBehaviour2DTypeInfo()
        {
            
        }
		
        public override Object CreateInstance() { return new PhysicsUpdateBehaviour2D((nuint)0); }
    }
	
    public sealed class PlaneTypeInfo : InstanceFactory
    {
        public PlaneTypeInfo()
        {
            
        }
		
        /// <summary>
        /// Unlike the other factories, this one calls the constructor with no arguments.
        /// </summary>
        public override Object CreateInstance() { return new Plane(); }
    }

    /// <summary>
    /// Has no bindings and no CreateInstance override, so creation falls to whatever
    /// InstanceFactory provides.
    /// </summary>
    public sealed class EmptyObjectTypeInfo : InstanceFactory
    {
        public EmptyObjectTypeInfo()
        {
            
        }
    }

    public sealed class PlatformEffector2DTypeInfo : InstanceFactory
    {
        public unsafe PlatformEffector2DTypeInfo()
        {
            // Twelve entries, ending at byte 601216 + 336 = 601552.
            BindingTable.Register(601216, new delegate*<long, long*, long>[]
            {
                &PlatformEffector2D.ghj, &PlatformEffector2D.ghk, &PlatformEffector2D.ghl, &PlatformEffector2D.ghm,
                &PlatformEffector2D.ghn, &PlatformEffector2D.gho, &PlatformEffector2D.ghp, &PlatformEffector2D.ghq,
                &PlatformEffector2D.ghr, &PlatformEffector2D.ghs, &PlatformEffector2D.ght, &PlatformEffector2D.ghu,
            });
        }
		
        public override Object CreateInstance() { return new PlatformEffector2D((nuint)0); }
    }


    /// <summary>
    /// Like EmptyObjectTypeInfo, this registers nothing and does not override CreateInstance.
    /// </summary>
    public sealed class EmptyValueTypeInfo : InstanceFactory
    {
        public EmptyValueTypeInfo()
        {
            
        }
    }

    /// <summary>
    /// Also registers nothing and keeps the inherited CreateInstance.
    /// </summary>
    public sealed class EmptyReferenceTypeInfo : InstanceFactory
    {
        public EmptyReferenceTypeInfo()
        {
            
        }
    }
}
