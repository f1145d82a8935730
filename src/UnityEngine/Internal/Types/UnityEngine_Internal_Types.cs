/*
 * Registers entry points that can be called through raw pointers, and creates managed wrapper
 * objects, for a set of engine types. Every class derives from InstanceFactory. The ones whose
 * constructors do work write function pointers to static methods of Event, EventProvider, Font and
 * GL into the shared block UnityTypeRegistry.data. Those offsets form one run spaced 28 bytes
 * apart that carries on from one class to the next. The CreateInstance overrides build a new
 * wrapper around a zero handle, and the classes with only an empty constructor register nothing
 * and rely on InstanceFactory for everything else.
 */
using System;

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Factory for Event: its constructor fills 55 consecutive registry slots, and CreateInstance
    /// returns an Event created with no native handle.
    /// </summary>
    public sealed class EventTypeInfo : InstanceFactory
    {
        /// <summary>
        /// Each statement takes the address of a static method with the signature long(long,
        /// long*), which the delegate* cast requires, and stores it as a pointer-sized integer. The
        /// slots start at 543788 and step by 28, so the second is 543816 and the last, ikc, is
        /// 543788 + 54 × 28 = 545300. Running the constructor again writes the same pointers to the
        /// same places, so repeated construction leaves the registry unchanged.
        /// </summary>
        public unsafe EventTypeInfo()
        {
            // The base is read once into a local and every write below is an offset from it, so
            // the block it points to must already exist and reach past offset 545300 plus a
            // pointer's width before this constructor runs.
            var data = UnityTypeRegistry.data;
            *((nint*)(data + 543788)) = (nint)(delegate*<long, long*, long>)&Event.iia;
            *((nint*)(data + 543816)) = (nint)(delegate*<long, long*, long>)&Event.iib;
            *((nint*)(data + 543844)) = (nint)(delegate*<long, long*, long>)&Event.iic;
            *((nint*)(data + 543872)) = (nint)(delegate*<long, long*, long>)&Event.iid;
            *((nint*)(data + 543900)) = (nint)(delegate*<long, long*, long>)&Event.iie;
            *((nint*)(data + 543928)) = (nint)(delegate*<long, long*, long>)&Event.iif;
            *((nint*)(data + 543956)) = (nint)(delegate*<long, long*, long>)&Event.iig;
            *((nint*)(data + 543984)) = (nint)(delegate*<long, long*, long>)&Event.iih;
            *((nint*)(data + 544012)) = (nint)(delegate*<long, long*, long>)&Event.iii;
            *((nint*)(data + 544040)) = (nint)(delegate*<long, long*, long>)&Event.iij;
            *((nint*)(data + 544068)) = (nint)(delegate*<long, long*, long>)&Event.iik;
            *((nint*)(data + 544096)) = (nint)(delegate*<long, long*, long>)&Event.iil;
            *((nint*)(data + 544124)) = (nint)(delegate*<long, long*, long>)&Event.iim;
            *((nint*)(data + 544152)) = (nint)(delegate*<long, long*, long>)&Event.iin;
            *((nint*)(data + 544180)) = (nint)(delegate*<long, long*, long>)&Event.iio;
            *((nint*)(data + 544208)) = (nint)(delegate*<long, long*, long>)&Event.iip;
            *((nint*)(data + 544236)) = (nint)(delegate*<long, long*, long>)&Event.iiq;
            *((nint*)(data + 544264)) = (nint)(delegate*<long, long*, long>)&Event.iir;
            *((nint*)(data + 544292)) = (nint)(delegate*<long, long*, long>)&Event.iis;
            *((nint*)(data + 544320)) = (nint)(delegate*<long, long*, long>)&Event.iit;
            *((nint*)(data + 544348)) = (nint)(delegate*<long, long*, long>)&Event.iiu;
            *((nint*)(data + 544376)) = (nint)(delegate*<long, long*, long>)&Event.iiv;
            *((nint*)(data + 544404)) = (nint)(delegate*<long, long*, long>)&Event.iiw;
            *((nint*)(data + 544432)) = (nint)(delegate*<long, long*, long>)&Event.iix;
            *((nint*)(data + 544460)) = (nint)(delegate*<long, long*, long>)&Event.iiy;
            *((nint*)(data + 544488)) = (nint)(delegate*<long, long*, long>)&Event.iiz;
            *((nint*)(data + 544516)) = (nint)(delegate*<long, long*, long>)&Event.ija;
            *((nint*)(data + 544544)) = (nint)(delegate*<long, long*, long>)&Event.ijb;
            *((nint*)(data + 544572)) = (nint)(delegate*<long, long*, long>)&Event.ijc;
            *((nint*)(data + 544600)) = (nint)(delegate*<long, long*, long>)&Event.ijd;
            *((nint*)(data + 544628)) = (nint)(delegate*<long, long*, long>)&Event.ije;
            *((nint*)(data + 544656)) = (nint)(delegate*<long, long*, long>)&Event.ijf;
            *((nint*)(data + 544684)) = (nint)(delegate*<long, long*, long>)&Event.ijg;
            *((nint*)(data + 544712)) = (nint)(delegate*<long, long*, long>)&Event.ijh;
            *((nint*)(data + 544740)) = (nint)(delegate*<long, long*, long>)&Event.iji;
            *((nint*)(data + 544768)) = (nint)(delegate*<long, long*, long>)&Event.ijj;
            *((nint*)(data + 544796)) = (nint)(delegate*<long, long*, long>)&Event.ijk;
            *((nint*)(data + 544824)) = (nint)(delegate*<long, long*, long>)&Event.ijl;
            *((nint*)(data + 544852)) = (nint)(delegate*<long, long*, long>)&Event.ijm;
            *((nint*)(data + 544880)) = (nint)(delegate*<long, long*, long>)&Event.ijn;
            *((nint*)(data + 544908)) = (nint)(delegate*<long, long*, long>)&Event.ijo;
            *((nint*)(data + 544936)) = (nint)(delegate*<long, long*, long>)&Event.ijp;
            *((nint*)(data + 544964)) = (nint)(delegate*<long, long*, long>)&Event.ijq;
            *((nint*)(data + 544992)) = (nint)(delegate*<long, long*, long>)&Event.ijr;
            *((nint*)(data + 545020)) = (nint)(delegate*<long, long*, long>)&Event.ijs;
            *((nint*)(data + 545048)) = (nint)(delegate*<long, long*, long>)&Event.ijt;
            *((nint*)(data + 545076)) = (nint)(delegate*<long, long*, long>)&Event.iju;
            *((nint*)(data + 545104)) = (nint)(delegate*<long, long*, long>)&Event.ijv;
            *((nint*)(data + 545132)) = (nint)(delegate*<long, long*, long>)&Event.ijw;
            *((nint*)(data + 545160)) = (nint)(delegate*<long, long*, long>)&Event.ijx;
            *((nint*)(data + 545188)) = (nint)(delegate*<long, long*, long>)&Event.ijy;
            *((nint*)(data + 545216)) = (nint)(delegate*<long, long*, long>)&Event.ijz;
            *((nint*)(data + 545244)) = (nint)(delegate*<long, long*, long>)&Event.ika;
            *((nint*)(data + 545272)) = (nint)(delegate*<long, long*, long>)&Event.ikb;
            *((nint*)(data + 545300)) = (nint)(delegate*<long, long*, long>)&Event.ikc;
        }

        /// <summary>
        /// Builds a fresh Event on every call, and passing UIntPtr.Zero means the object is not
        /// bound to any native instance when it is created.
        /// </summary>
        public override object CreateInstance()
        {
            return new Event(UIntPtr.Zero);
        }
    }

    /// <summary>
    /// Has no registrations and no CreateInstance override, so it behaves exactly as
    /// InstanceFactory defines; the same holds for every other factory here that declares only an
    /// empty constructor.
    /// </summary>
    public sealed class StubTypeInfo : InstanceFactory
    {
        public StubTypeInfo()
        {
        }
    }

    /// <summary>
    /// Registers a single entry for EventProvider, in the slot directly after Event's last one.
    /// </summary>
    public sealed class EventProviderTypeInfo : InstanceFactory
    {
        public unsafe EventProviderTypeInfo()
        {
            // Offset 545328 is 545300 + 28, continuing Event's stride, so adding an entry to
            // Event's block would land on this slot and overwrite it, or be overwritten by it,
            // depending on construction order.
            var data = UnityTypeRegistry.data;
            *((nint*)(data + 545328)) = (nint)(delegate*<long, long*, long>)&EventProvider.bua;
        }

        /// <summary>
        /// Returns a new EventProvider wrapper with a zero handle, the same pattern as the other
        /// overrides.
        /// </summary>
        public override object CreateInstance()
        {
            return new EventProvider(UIntPtr.Zero);
        }
    }

    public sealed class PendingTypeInfo : InstanceFactory
    {
        public PendingTypeInfo()
        {
        }
    }

    public sealed class DeferredTypeInfo : InstanceFactory
    {
        public DeferredTypeInfo()
        {
        }
    }

    public sealed class ReservedTypeInfo : InstanceFactory
    {
        public ReservedTypeInfo()
        {
        }
    }

    public sealed class ProxyTypeInfo : InstanceFactory
    {
        public ProxyTypeInfo()
        {
        }
    }

    public sealed class PlaceholderTypeInfo : InstanceFactory
    {
        public PlaceholderTypeInfo()
        {
        }
    }

    /// <summary>
    /// Provides a CreateInstance override but, unlike Event or Font, writes no function pointers,
    /// so its constructor leaves the registry untouched.
    /// </summary>
    public sealed class FixedJointTypeInfo : InstanceFactory
    {
        public FixedJointTypeInfo()
        {
        }

        /// <summary>
        /// This override is the only behavior the factory adds: a new FixedJoint over UIntPtr.Zero
        /// on each call.
        /// </summary>
        public override object CreateInstance()
        {
            return new FixedJoint(UIntPtr.Zero);
        }
    }

    /// <summary>
    /// Like FixedJointTypeInfo, this factory registers nothing and only overrides instance
    /// creation.
    /// </summary>
    public sealed class FlareTypeInfo : InstanceFactory
    {
        public FlareTypeInfo()
        {
        }

        public override object CreateInstance()
        {
            return new Flare(UIntPtr.Zero);
        }
    }

    public sealed class FlareLayerTypeInfo : InstanceFactory
    {
        public FlareLayerTypeInfo()
        {
        }

        /// <summary>
        /// FlareLayer has the same shape as Flare, an empty constructor plus a zero-handle
        /// instance.
        /// </summary>
        public override object CreateInstance()
        {
            return new FlareLayer(UIntPtr.Zero);
        }
    }

    public sealed class ShellTypeInfo : InstanceFactory
    {
        public ShellTypeInfo()
        {
        }
    }

    public sealed class SpacerTypeInfo : InstanceFactory
    {
        public SpacerTypeInfo()
        {
        }
    }

    /// <summary>
    /// Font's 26 entries occupy offsets 545356 through 546056, starting right after EventProvider's
    /// slot at 545328 + 28.
    /// </summary>
    public sealed class FontTypeInfo : InstanceFactory
    {
        public unsafe FontTypeInfo()
        {
            // Uses the same write pattern as Event, with 545356 + 25 × 28 = 546056 for the final
            // idm slot, so one more entry here would fall on GL's first slot at 546084.
            var data = UnityTypeRegistry.data;
            *((nint*)(data + 545356)) = (nint)(delegate*<long, long*, long>)&Font.icn;
            *((nint*)(data + 545384)) = (nint)(delegate*<long, long*, long>)&Font.ico;
            *((nint*)(data + 545412)) = (nint)(delegate*<long, long*, long>)&Font.icp;
            *((nint*)(data + 545440)) = (nint)(delegate*<long, long*, long>)&Font.icq;
            *((nint*)(data + 545468)) = (nint)(delegate*<long, long*, long>)&Font.icr;
            *((nint*)(data + 545496)) = (nint)(delegate*<long, long*, long>)&Font.ics;
            *((nint*)(data + 545524)) = (nint)(delegate*<long, long*, long>)&Font.ict;
            *((nint*)(data + 545552)) = (nint)(delegate*<long, long*, long>)&Font.icu;
            *((nint*)(data + 545580)) = (nint)(delegate*<long, long*, long>)&Font.icv;
            *((nint*)(data + 545608)) = (nint)(delegate*<long, long*, long>)&Font.icw;
            *((nint*)(data + 545636)) = (nint)(delegate*<long, long*, long>)&Font.icx;
            *((nint*)(data + 545664)) = (nint)(delegate*<long, long*, long>)&Font.icy;
            *((nint*)(data + 545692)) = (nint)(delegate*<long, long*, long>)&Font.icz;
            *((nint*)(data + 545720)) = (nint)(delegate*<long, long*, long>)&Font.ida;
            *((nint*)(data + 545748)) = (nint)(delegate*<long, long*, long>)&Font.idb;
            *((nint*)(data + 545776)) = (nint)(delegate*<long, long*, long>)&Font.idc;
            *((nint*)(data + 545804)) = (nint)(delegate*<long, long*, long>)&Font.idd;
            *((nint*)(data + 545832)) = (nint)(delegate*<long, long*, long>)&Font.ide;
            *((nint*)(data + 545860)) = (nint)(delegate*<long, long*, long>)&Font.idf;
            *((nint*)(data + 545888)) = (nint)(delegate*<long, long*, long>)&Font.idg;
            *((nint*)(data + 545916)) = (nint)(delegate*<long, long*, long>)&Font.idh;
            *((nint*)(data + 545944)) = (nint)(delegate*<long, long*, long>)&Font.idi;
            *((nint*)(data + 545972)) = (nint)(delegate*<long, long*, long>)&Font.idj;
            *((nint*)(data + 546000)) = (nint)(delegate*<long, long*, long>)&Font.idk;
            *((nint*)(data + 546028)) = (nint)(delegate*<long, long*, long>)&Font.idl;
            *((nint*)(data + 546056)) = (nint)(delegate*<long, long*, long>)&Font.idm;
        }

        /// <summary>
        /// Each call yields a separate Font wrapper constructed with UIntPtr.Zero and does not
        /// touch the registry.
        /// </summary>
        public override object CreateInstance()
        {
            return new Font(UIntPtr.Zero);
        }
    }

    /// <summary>
    /// Because its constructor writes no slots, this factory can be constructed in any order
    /// relative to the registering factories.
    /// </summary>
    public sealed class SlotTypeInfo : InstanceFactory
    {
        public SlotTypeInfo()
        {
        }
    }

    public sealed class MarkerTypeInfo : InstanceFactory
    {
        public MarkerTypeInfo()
        {
        }
    }

    public sealed class TokenTypeInfo : InstanceFactory
    {
        public TokenTypeInfo()
        {
        }
    }

    public sealed class HolderTypeInfo : InstanceFactory
    {
        public HolderTypeInfo()
        {
        }
    }

    public sealed class CarrierTypeInfo : InstanceFactory
    {
        public CarrierTypeInfo()
        {
        }
    }

    /// <summary>
    /// GL registers the largest group, 40 slots from 546084 to 547176, which ends the contiguous
    /// run that Event starts.
    /// </summary>
    public sealed class GLTypeInfo : InstanceFactory
    {
        public unsafe GLTypeInfo()
        {
            // Offsets start at 546056 + 28 = 546084 and end at 546084 + 39 × 28 = 547176, the
            // highest offset written anywhere here, so the registry must extend at least a
            // pointer's width beyond it.
            var data = UnityTypeRegistry.data;
            *((nint*)(data + 546084)) = (nint)(delegate*<long, long*, long>)&GL.clq;
            *((nint*)(data + 546112)) = (nint)(delegate*<long, long*, long>)&GL.clr;
            *((nint*)(data + 546140)) = (nint)(delegate*<long, long*, long>)&GL.cls;
            *((nint*)(data + 546168)) = (nint)(delegate*<long, long*, long>)&GL.clt;
            *((nint*)(data + 546196)) = (nint)(delegate*<long, long*, long>)&GL.clu;
            *((nint*)(data + 546224)) = (nint)(delegate*<long, long*, long>)&GL.clv;
            *((nint*)(data + 546252)) = (nint)(delegate*<long, long*, long>)&GL.clw;
            *((nint*)(data + 546280)) = (nint)(delegate*<long, long*, long>)&GL.clx;
            *((nint*)(data + 546308)) = (nint)(delegate*<long, long*, long>)&GL.cly;
            *((nint*)(data + 546336)) = (nint)(delegate*<long, long*, long>)&GL.clz;
            *((nint*)(data + 546364)) = (nint)(delegate*<long, long*, long>)&GL.cma;
            *((nint*)(data + 546392)) = (nint)(delegate*<long, long*, long>)&GL.cmb;
            *((nint*)(data + 546420)) = (nint)(delegate*<long, long*, long>)&GL.cmc;
            *((nint*)(data + 546448)) = (nint)(delegate*<long, long*, long>)&GL.cmd;
            *((nint*)(data + 546476)) = (nint)(delegate*<long, long*, long>)&GL.cme;
            *((nint*)(data + 546504)) = (nint)(delegate*<long, long*, long>)&GL.cmf;
            *((nint*)(data + 546532)) = (nint)(delegate*<long, long*, long>)&GL.cmg;
            *((nint*)(data + 546560)) = (nint)(delegate*<long, long*, long>)&GL.cmh;
            *((nint*)(data + 546588)) = (nint)(delegate*<long, long*, long>)&GL.cmi;
            *((nint*)(data + 546616)) = (nint)(delegate*<long, long*, long>)&GL.cmj;
            *((nint*)(data + 546644)) = (nint)(delegate*<long, long*, long>)&GL.cmk;
            *((nint*)(data + 546672)) = (nint)(delegate*<long, long*, long>)&GL.cml;
            *((nint*)(data + 546700)) = (nint)(delegate*<long, long*, long>)&GL.cmm;
            *((nint*)(data + 546728)) = (nint)(delegate*<long, long*, long>)&GL.cmn;
            *((nint*)(data + 546756)) = (nint)(delegate*<long, long*, long>)&GL.cmo;
            *((nint*)(data + 546784)) = (nint)(delegate*<long, long*, long>)&GL.cmp;
            *((nint*)(data + 546812)) = (nint)(delegate*<long, long*, long>)&GL.cmq;
            *((nint*)(data + 546840)) = (nint)(delegate*<long, long*, long>)&GL.cmr;
            *((nint*)(data + 546868)) = (nint)(delegate*<long, long*, long>)&GL.cms;
            *((nint*)(data + 546896)) = (nint)(delegate*<long, long*, long>)&GL.cmt;
            *((nint*)(data + 546924)) = (nint)(delegate*<long, long*, long>)&GL.cmu;
            *((nint*)(data + 546952)) = (nint)(delegate*<long, long*, long>)&GL.cmv;
            *((nint*)(data + 546980)) = (nint)(delegate*<long, long*, long>)&GL.cmw;
            *((nint*)(data + 547008)) = (nint)(delegate*<long, long*, long>)&GL.cmx;
            *((nint*)(data + 547036)) = (nint)(delegate*<long, long*, long>)&GL.cmy;
            *((nint*)(data + 547064)) = (nint)(delegate*<long, long*, long>)&GL.cmz;
            *((nint*)(data + 547092)) = (nint)(delegate*<long, long*, long>)&GL.cna;
            *((nint*)(data + 547120)) = (nint)(delegate*<long, long*, long>)&GL.cnb;
            *((nint*)(data + 547148)) = (nint)(delegate*<long, long*, long>)&GL.cnc;
            *((nint*)(data + 547176)) = (nint)(delegate*<long, long*, long>)&GL.cnd;
        }

        /// <summary>
        /// Returns a new GL object built with UIntPtr.Zero, like the other overrides, without
        /// touching the registry.
        /// </summary>
        public override object CreateInstance()
        {
            return new GL(UIntPtr.Zero);
        }
    }
}
