/*
 * Holds the fixed byte payloads for limit-switch behaviours. A static constructor fills a single
 * KeyToByteArray table keyed by string. Each static property looks up its entry by key and casts
 * it back to byte[]. Command classes read these properties when they build packets; for example,
 * ExternalLimitSwitchStopInNormalOperation becomes the data of command 101. The reference-run
 * entries are two bytes long and the normal-operation entries are three.
 */
namespace Command.Constants {
	public class LimitSwitchBehaviour {
		#region Fields

		/// <summary>
		/// Every property shares this table, and it is written only inside the static constructor.
		/// </summary>
		static KeyToByteArray LimitSwitchBehaviours;

		#endregion


		#region Constructors

		/// <summary>
		/// The runtime runs a static constructor once, before the first access to any static
		/// member, so the getters always see the filled table.
		/// </summary>
		static LimitSwitchBehaviour() {
			LimitSwitchBehaviours = new KeyToByteArray();
			// Lookups use exact text, so each key here must equal the string used in the matching
			// getter.
			LimitSwitchBehaviours.Add( "ReturnAtInternalReferenceTravel",
				new byte[]{105,49} );
			LimitSwitchBehaviours.Add( "ForwardAtInternalReferenceTravel",
				new byte[]{105,50} );

			LimitSwitchBehaviours.Add( "ReturnAtExternalReferenceTravel",
				new byte[]{101,49} );
			LimitSwitchBehaviours.Add( "ForwardAtExternalReferenceTravel",
				new byte[]{101,50} );

			LimitSwitchBehaviours.Add( "InternalLimitSwitchDisabledInNormalOperation",
				new byte[]{105,98,48} );
			LimitSwitchBehaviours.Add( "InternalLimitSwitchReturnInNormalOperation",
				new byte[]{105,98,49} );
			LimitSwitchBehaviours.Add( "InternalLimitSwitchForwardInNormalOperation",
				new byte[]{105,98,50} );
			LimitSwitchBehaviours.Add( "InternalLimitSwitchStopInNormalOperation",
				new byte[]{105,98,51} );

			LimitSwitchBehaviours.Add( "ExternalLimitSwitchDisabledInNormalOperation",
				new byte[]{101,98,48} );
			LimitSwitchBehaviours.Add( "ExternalLimitSwitchReturnInNormalOperation",
				new byte[]{101,98,49} );
			LimitSwitchBehaviours.Add( "ExternalLimitSwitchForwardInNormalOperation",
				new byte[]{101,98,50} );
			LimitSwitchBehaviours.Add( "ExternalLimitSwitchStopInNormalOperation",
				new byte[]{101,98,51} );
		}

		#endregion

		#region ReferenceRuns

		public static byte[] ReturnAtInternalReferenceTravel {
			// The cast expects a byte[] entry, and every entry added above is one.
			get { return (byte[])LimitSwitchBehaviours["ReturnAtInternalReferenceTravel"]; }
		}

		public static byte[] ForwardAtInternalReferenceTravel {
			get { return (byte[])LimitSwitchBehaviours["ForwardAtInternalReferenceTravel"]; }
		}
		
		
		/// <returns>101,49</returns>
		public static byte[] ReturnAtExternalReferenceTravel {
			get { return (byte[])LimitSwitchBehaviours["ReturnAtExternalReferenceTravel"]; }
		}

		/// <returns>101,50</returns>
		public static byte[] ForwardAtExternalReferenceTravel {
			get { return (byte[])LimitSwitchBehaviours["ForwardAtExternalReferenceTravel"]; }
		}

		#endregion

		#region Normal Operation

		#region Internal

		/// <summary>
		/// The Internal group mirrors the External group below; the arrays differ only in their
		/// first byte.
		/// </summary>
		public static byte[] InternalLimitSwitchDisabledInNormalOperation {
			get { return (byte[])LimitSwitchBehaviours["InternalLimitSwitchDisabledInNormalOperation"]; }
		}


		public static byte[] InternalLimitSwitchReturnInNormalOperation {
			get { return (byte[])LimitSwitchBehaviours["InternalLimitSwitchReturnInNormalOperation"]; }
		}


		public static byte[] InternalLimitSwitchForwardInNormalOperation {
			get { return (byte[])LimitSwitchBehaviours["InternalLimitSwitchForwardInNormalOperation"]; }
		}


		public static byte[] InternalLimitSwitchStopInNormalOperation {
			get { return (byte[])LimitSwitchBehaviours["InternalLimitSwitchStopInNormalOperation"]; }
		}

		#endregion

		#region External

		/// <summary>
		/// ExternalNormalRunBehaviorCommandImpl uses this and its three siblings, one for each
		/// NormalRunBehaviors case.
		/// </summary>
		public static byte[] ExternalLimitSwitchDisabledInNormalOperation {
			get { return (byte[])LimitSwitchBehaviours["ExternalLimitSwitchDisabledInNormalOperation"]; }
		}


		public static byte[] ExternalLimitSwitchReturnInNormalOperation {
			get { return (byte[])LimitSwitchBehaviours["ExternalLimitSwitchReturnInNormalOperation"]; }
		}


		public static byte[] ExternalLimitSwitchForwardInNormalOperation {
			get { return (byte[])LimitSwitchBehaviours["ExternalLimitSwitchForwardInNormalOperation"]; }
		}


		public static byte[] ExternalLimitSwitchStopInNormalOperation {
			get { return (byte[])LimitSwitchBehaviours["ExternalLimitSwitchStopInNormalOperation"]; }
		}

		#endregion

		#endregion

	}
}
