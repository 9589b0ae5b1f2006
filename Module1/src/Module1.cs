/*
 * Reads and writes fields of native structures at fixed byte offsets from raw pointers: profiles,
 * bindings, file and message actions, state machines, XML interface wrappers, string and vector
 * buffers, thread-local slots and owning pointers. Pointers and GCHandle values are stored as
 * 32-bit ints, so every layout here assumes 4-byte pointers. Managed strings are kept in native
 * memory as GCHandle values, written with GCHandle.Alloc and read back with GCHandle.FromIntPtr.
 * Vector-like buffers keep a begin pointer at byte 4, an end at 8 and a capacity end at 12. A zero
 * begin means empty, and indexed access checks the position against the element count before it
 * returns an address. Owning-pointer helpers destroy the old target before storing a new one, and
 * move helpers zero the source after copying it.
 */
using System;
using System.Runtime.InteropServices;
internal unsafe partial class Module1 {
	/// <summary>
	/// Reads the GCHandle stored as an int at byte 16 and casts its target to string;
	/// GCHandle.FromIntPtr throws on a zero value, and the cast throws if the target is not a
	/// string.
	/// </summary>
	internal static string GetBindingKey(c.Profile.Binding* self) {
		return (string)GCHandle.FromIntPtr(new IntPtr(*(int*)(((byte*)self) + 16)))
			.Target;
	}

	/// <summary>
	/// Same read as GetBindingKey but from byte 20, so a binding keeps its key handle at 16 and its
	/// value handle at 20.
	/// </summary>
	internal static string GetBindingValue(c.Profile.Binding* self) {
		return (string)GCHandle.FromIntPtr(new IntPtr(*(int*)(((byte*)self) + 20)))
			.Target;
	}

	internal static long GetProfileTimestamp(c.Profile* self) {
		return *(long*)(((byte*)self) + 56);
	}

	/// <summary>
	/// The int at byte 48 is reinterpreted as a pointer, so a stored zero comes back as null.
	/// </summary>
	internal static INodeContext* GetProfileNodeContext(c.Profile* self) {
		return (INodeContext*)(*(int*)(((byte*)self) + 48));
	}

	internal static int GetProfileStatus(c.Profile* self) {
		return *(int*)(((byte*)self) + 40);
	}

	/// <summary>
	/// Returns the address of the std.ja embedded at byte 12, not a copy, so writes through the
	/// result change the profile itself.
	/// </summary>
	internal static std.ja* GetProfileHeader(c.Profile* self) {
		return (std.ja*)(((byte*)self) + 12);
	}

	/// <summary>
	/// The binding pointer is the profile's first field, at offset 0.
	/// </summary>
	internal static c.Profile.Binding* GetProfileBinding(c.Profile* self) {
		return (c.Profile.Binding*)(*(int*)self);
	}

	/// <summary>
	/// ReleaseJr, ReleaseJs, ReleaseJt and ReleaseJu each pass their argument to fsc as a std.ja*,
	/// which relies on the std.ja part sitting at offset 0; the Init*Tag methods below build that
	/// same part with fsb.
	/// </summary>
	internal static void ReleaseJr(jr* self) {
		fsc((std.ja*)self);
	}

	internal static void ReleaseJs(js* self) {
		fsc((std.ja*)self);
	}

	internal static void ReleaseJt(jt* self) {
		fsc((std.ja*)self);
	}

	internal static void ReleaseJu(ju* self) {
		fsc((std.ja*)self);
	}

	/// <summary>
	/// File action layout: 64-bit id at 0, result at 8, type at 12, embedded buffer at 16, size at
	/// 104 and a done byte at 108.
	/// </summary>
	internal static std.ja* GetFileActionBuffer(c.File_Action* self) {
		return (std.ja*)(((byte*)self) + 16);
	}

	internal static long GetFileActionId(c.File_Action* self) {
		return *(long*)self;
	}

	/// <summary>
	/// Stores the enum as an int at byte 8, the same slot GetFileActionResult reads.
	/// </summary>
	internal static void SetFileActionResult(c.File_Action* self, File_Process_Result val) {
		*(int*)(((byte*)self) + 8) = (int)val;
	}

	internal static File_Process_Result GetFileActionResult(c.File_Action* self) {
		return (File_Process_Result)(*(int*)(((byte*)self) + 8));
	}

	internal static FileProcessingType GetFileActionType(c.File_Action* self) {
		return (FileProcessingType)(*(int*)(((byte*)self) + 12));
	}

	/// <summary>
	/// The int is reinterpreted as unsigned, so a stored -1 reads as 4294967295.
	/// </summary>
	internal static uint GetFileActionSize(c.File_Action* self) {
		return (uint)(*(int*)(((byte*)self) + 104));
	}

	/// <summary>
	/// MarkFileActionDone writes 1, but IsFileActionDone counts any nonzero byte as done.
	/// </summary>
	internal static void MarkFileActionDone(c.File_Action* self) {
		((byte*)self)[108] = 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFileActionDone(c.File_Action* self) {
		return ((byte*)self)[108] != 0;
	}

	/// <summary>
	/// Stores the result pointer in the first 4 bytes, clears the bytes at 4 and 5, and returns
	/// self so the call can be chained like a constructor.
	/// </summary>
	internal static c.File_Action.DededuceEmailSubject* InitDeducedSubject(c.File_Action.DededuceEmailSubject* self, std.ja* result) {
		*(int*)self = (int)result;
		((byte*)self)[4] = 0;
		((byte*)self)[5] = 0;
		return self;
	}

	/// <summary>
	/// Both tests compare addresses; des runs only when previous is not bwr and current is not bwq,
	/// and if either matches, nothing happens.
	/// </summary>
	internal static void NotifyStateTransition(c.Msg_Action* self, StateMachine.jv* previous, StateMachine.jv* current) {
		if ((nint)bwr != (nint)previous &&
				(nint)bwq != (nint)current) {
			des(self);
		}
	}

	internal static void MsgActionStateMessage(c.Msg_Action.StateBase* self, sbyte* msg) {
	}

	internal static void MsgActionStateInit(c.Msg_Action.StateBase* self, c.Msg_Action* machine) {
	}

	internal static void MsgActionStateHandleEvent(c.Msg_Action.StateBase* self, c.Msg_Action* machine, StateMachine.StateHandler* evnt) {
	}

	internal static void MsgActionStateTick(c.Msg_Action.StateBase* self, c.Msg_Action* machine, StateMachine.StateHandler* evnt) {
	}

	internal static void MsgActionStateFinish(c.Msg_Action.StateBase* self, c.Msg_Action* machine, StateMachine.StateHandler* evnt) {
	}

	/// <summary>
	/// The Run*State handlers pass the machine, not the state object, to their helper; the state
	/// and event arguments are only used where a handler reads them.
	/// </summary>
	internal static void RunLoadDataState(c.Msg_Action.State_try_to_load_data* self, c.Msg_Action* machine, StateMachine.StateHandler* evnt) {
		dey(machine);
	}

	internal static void RunSendingDataState(c.Msg_Action.State_sending_data_to_men_node* self, c.Msg_Action* machine, StateMachine.StateHandler* evnt) {
		dez(machine);
	}

	/// <summary>
	/// Acts only on events whose code at byte 4 is 5; it then passes dfa the 64-bit value at byte 8
	/// and the byte at 16 as a bool, where nonzero is true. Events with other codes are ignored.
	/// </summary>
	internal static void RunWaitForFileProcessingState(c.Msg_Action.State_wait_for_file_processing* self, c.Msg_Action* machine, StateMachine.StateHandler* evnt) {
		if (*(int*)(((byte*)evnt) + 4) == 5) {
			dfa(machine, *(long*)(((byte*)evnt) + 8), ((byte*)evnt)[16] != 0);
		}
	}

	internal static void RunTrySendResultsState(c.Msg_Action.State_try_to_send_results* self, c.Msg_Action* machine, StateMachine.StateHandler* evnt) {
		// Only a byte value of exactly 1 takes the dfc path; 0, 2 or any other value goes to dfd.
		// RunMsgActionSendOrRetry makes the same choice.
		if (((byte*)machine)[332] == 1) {
			dfc(machine);
		} else {
			dfd(machine);
		}
	}

	internal static void RunWaitTimerSendResultsState(c.Msg_Action.State_wait_timer_send_results* self, c.Msg_Action* machine, StateMachine.StateHandler* evnt) {
		dfe(machine);
	}

	internal static void DispatchMsgActionEvent(c.Msg_Action* self, void* h_event) {
		// The machine's state-machine core is embedded at byte 20 of the message action, and
		// events are dispatched to it by address.
		dpa((StateMachine.nk*)(((byte*)self) + 20), h_event);
	}

	internal static long* GetMsgActionTimestampPtr(c.Msg_Action* self) {
		// Returns the address rather than the value, so callers can update the 64-bit timestamp in
		// place.
		return (long*)(((byte*)self) + 88);
	}

	/// <summary>
	/// The message id handle at byte 100 is also what MatchesMsgId compares against.
	/// </summary>
	internal static string GetMsgActionId(c.Msg_Action* self) {
		return (string)GCHandle.FromIntPtr(new IntPtr(*(int*)(((byte*)self) + 100)))
			.Target;
	}

	/// <summary>
	/// Allocates a new normal GCHandle for msg_id, which keeps the string alive until that handle
	/// is freed; this method never frees it.
	/// </summary>
	internal static c.Msg_Action.IsMsgIDEqual* CreateMsgIdMatcher(c.Msg_Action.IsMsgIDEqual* self, string msg_id) {
		*(int*)self = (int)GCHandle.ToIntPtr(GCHandle.Alloc(msg_id))
			.ToPointer();
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MatchesMsgId(c.Msg_Action.IsMsgIDEqual* self, c.Msg_Action* msg) {
		// Uses culture-sensitive string.Compare and returns true only on a result of 0; two null
		// strings compare equal, while one null against a non-null string does not.
		return string.Compare((string)GCHandle.FromIntPtr(new IntPtr(*(int*)(((byte*)msg) + 100)))
			.Target, (string)GCHandle.FromIntPtr(new IntPtr(*(int*)self))
			.Target) == 0;
	}

	internal static void RunMsgActionSendOrRetry(c.Msg_Action* self) {
		if (((byte*)self)[332] == 1) {
			dfc(self);
		} else {
			dfd(self);
		}
	}

	internal static void DisposeFsmNode(StateMachine.kb* self) {
		// The kb node is handed to doz as an nk by reinterpreting the same address.
		doz((StateMachine.nk*)self);
	}

	internal static void ProcessorStateMessage(c.ProfileProcessor.StateBase* self, sbyte* msg) {
	}

	internal static void ProcessorStateInit(c.ProfileProcessor.StateBase* self, c.ProfileProcessor* machine) {
	}

	internal static void ProcessorStateHandleEvent(c.ProfileProcessor.StateBase* self, c.ProfileProcessor* machine, StateMachine.StateEntry* evnt) {
	}

	internal static void ProcessorStateTick(c.ProfileProcessor.StateBase* self, c.ProfileProcessor* machine, StateMachine.StateEntry* evnt) {
	}

	internal static void ProcessorStateFinish(c.ProfileProcessor.StateBase* self, c.ProfileProcessor* machine, StateMachine.StateEntry* evnt) {
	}

	internal static void RunReadingDataState(c.ProfileProcessor.State_reading_data* self, c.ProfileProcessor* machine, StateMachine.StateEntry* evnt) {
		dhc(machine);
	}

	internal static void RunWaitForResourcesState(c.ProfileProcessor.State_wait_for_resources* self, c.ProfileProcessor* machine, StateMachine.StateEntry* evnt) {
		// The int at byte 188 lies 4 bytes into the timer action object at 184. Only when it is 0
		// is cun called with that action, the timer queue at byte 44 and the arguments 100, 200
		// and 0; otherwise the handler does nothing.
		if (0 == *(int*)(((byte*)machine) + 188)) {
			cun((Timers.TimerCallBackActionBase*)(((byte*)machine) + 184), (Timers.TimerQueueTimers*)(((byte*)machine) + 44), 100u, 200u, 0u);
		}
	}

	internal static void RunFinalState(c.ProfileProcessor.State_final* self, c.ProfileProcessor* machine, StateMachine.StateEntry* evnt) {
	}

	internal static void OnMsgActionCompletedTransition(c.ProfileProcessor.Transition_msg_action_completed* self, c.ProfileProcessor* machine, StateMachine.StateEntry* @event) {
		// Passes the int at byte 8 of the event to dhd.
		dhd(machine, *(int*)(((byte*)@event) + 8));
	}

	internal static void DisposeFsmTransition(StateMachine.ke* self) {
		drf((StateMachine.nz*)self);
	}

	internal static void DisposeMsgIdMatcher(c.Msg_Action.IsMsgIDEqual* self) {
		dmm((msclr.nb*)self);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static c.Msg_Action.IsMsgIDEqual* CopyMsgIdMatcher(c.Msg_Action.IsMsgIDEqual* self, c.Msg_Action.IsMsgIDEqual* other) {
		// Goes through MoveGCHandleRef, so self gets a fresh handle to other's string and other's
		// handle target is set to null afterwards.
		MoveGCHandleRef((msclr.nb*)self, (msclr.nb*)other);
		return self;
	}

	internal static void DisposeManualEvent(Utilities.Event_Manual* self) {
		djw((Utilities.mr*)self);
	}

	internal static void SetNodeContextFlag(ExchangeNode2.NodeContextImpl* self, [MarshalAs(UnmanagedType.U1)] bool val) {
		int flag = val ? 1 : 0;
		// Stores 1 or 0 with InterlockedExchange so the write is atomic; GetNodeContextFlag reads
		// with a plain load and treats any nonzero value as true.
		InterlockedExchange((int*)(((byte*)self) + 4), flag);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNodeContextFlag(ExchangeNode2.NodeContextImpl* self) {
		return *(int*)(((byte*)self) + 4) != 0;
	}

	internal static Msg.kf* GetNodeContextMessage(ExchangeNode2.NodeContextImpl* self) {
		return (Msg.kf*)(*(int*)(((byte*)self) + 8));
	}

	internal static void ResetExchangeNode(ExchangeNode2* self) {
	}

	internal static void ProcessExchangeNodeHeader(ExchangeNode2* self, DataBus.MsgHeader* msgHdr) {
		// Passes self to czu as a DataBus.Node, which relies on the node part starting at offset 0
		// of ExchangeNode2.
		czu((DataBus.Node*)self, msgHdr);
	}

	internal static MSXML2.IXMLDOMNode* GetXmlNode(ij* self) {
		// The wrapper keeps the interface pointer in its first 4 bytes; a zero pointer goes to
		// _com_issue_error with a fixed code before any cast.
		if (*(int*)self == 0) {
			_com_issue_error(-2147467261);
		}
		return (MSXML2.IXMLDOMNode*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool XmlNodeEquals(ij* self, ij* other) {
		// Equal when both stored pointers are identical; otherwise fcc compares self with other's
		// pointer, and a zero result also counts as equal. Thanks to short-circuiting, fcc is not
		// called when the pointers match.
		MSXML2.IXMLDOMNode* node = (MSXML2.IXMLDOMNode*)(*(int*)other);
		return ((MSXML2.IXMLDOMNode*)(*(int*)self)) == node
				|| fcc(self, node) == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool XmlNodeIsNull(ij* self, int @null) {
		// Any nonzero @null argument goes to _com_issue_error; XmlNodeIsNotNull and XmlPIHasValue
		// apply the same check, then test whether the stored pointer is zero or nonzero.
		if (@null != 0) {
			_com_issue_error(-2147467261);
		}
		return *(int*)self == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool XmlNodeIsNotNull(ij* self, int @null) {
		if (@null != 0) {
			_com_issue_error(-2147467261);
		}
		return *(int*)self != 0;
	}

	internal static MSXML2.IXMLDOMNodeList* GetXmlNodeList(im* self) {
		// Same zero check as GetXmlNode, applied to the node-list wrapper.
		if (*(int*)self == 0) {
			_com_issue_error(-2147467261);
		}
		return (MSXML2.IXMLDOMNodeList*)(*(int*)self);
	}

	internal static BoolHandle* ResetXmlDocumentHandle(BoolHandle* self) {
		*(int*)self = 0;
		return self;
	}

	internal static MSXML2.IXMLDOMDocument* GetXmlDocument(BoolHandle* self) {
		if (*(int*)self == 0) {
			_com_issue_error(-2147467261);
		}
		return (MSXML2.IXMLDOMDocument*)(*(int*)self);
	}

	internal static ComPtr* ResetXmlElementHandle(ComPtr* self) {
		*(int*)self = 0;
		return self;
	}

	internal static MSXML2.IXMLDOMElement* GetXmlElement(ComPtr* self) {
		// Has no zero check, unlike GetXmlDocument, so an empty slot comes back as null;
		// GetXmlProcessingInstruction behaves the same way.
		return (MSXML2.IXMLDOMElement*)(*(int*)self);
	}

	internal static ip* ResetXmlPIHandle(ip* self) {
		*(int*)self = 0;
		return self;
	}

	internal static MSXML2.IXMLDOMProcessingInstruction* GetXmlProcessingInstruction(ip* self) {
		return (MSXML2.IXMLDOMProcessingInstruction*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool XmlPIHasValue(ip* self, int @null) {
		if (@null != 0) {
			_com_issue_error(-2147467261);
		}
		return *(int*)self != 0;
	}

	internal static void ClearWideStringBuffer(std.mp* self) {
		// Buffer of 2-byte chars: begin at 4, end at 8, capacity end at 12.
		uint offset = *(uint*)(((byte*)self) + 4);
		if (offset != 0u) {
			// fth gets the begin and the capacity in chars, (cap - begin) >> 1; for example, begin
			// 0x1000 and cap 0x1010 give 8. After that, all three slots are zeroed, so a second
			// call does nothing.
			fth((std.MovablePointer*)self, offset, (uint)((int)(*(uint*)(((byte*)self) + 12) - offset) >> 1));
		}
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		*(int*)(((byte*)self) + 12) = 0;
	}

	internal static char* GetWideCharAt(std.mp* self, uint _Pos) {
		uint offset = *(uint*)(((byte*)self) + 4);
		// The length in chars is (end - begin) >> 1. An empty buffer, or a position at or past
		// that length, goes to _invalid_parameter_noinfo.
		if (offset == 0u || _Pos >= (uint)(*(int*)(((byte*)self) + 8) - (int)offset >> 1)) {
			_invalid_parameter_noinfo();
		}
		// Address is begin + 2 * pos; for example, begin 0x2000 and pos 3 give 0x2006.
		return (char*)(int)(_Pos * 2u + *(int*)(((byte*)self) + 4));
	}

	internal static void ClearNarrowStringBuffer(std.mq* self) {
		uint offset = *(uint*)(((byte*)self) + 4);
		if (offset != 0u) {
			// For one-byte chars, fte gets the capacity in bytes, cap - begin, with no shift.
			fte((std.CopyablePointer*)self, offset, *(uint*)(((byte*)self) + 12) - offset);
		}
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		*(int*)(((byte*)self) + 12) = 0;
	}

	internal static sbyte* GetNarrowCharAt(std.mq* self, uint _Pos) {
		uint offset = *(uint*)(((byte*)self) + 4);
		// The length is end - begin in bytes, and the address returned is begin + pos.
		if (offset == 0u || _Pos >= (uint)(*(int*)(((byte*)self) + 8) - (int)offset)) {
			_invalid_parameter_noinfo();
		}
		return (sbyte*)(int)(_Pos + *(int*)(((byte*)self) + 4));
	}

	internal static Utilities.mr* ResetUtlHandle(Utilities.mr* self) {
		*(int*)self = 0;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool UtlHandleIsSet(Utilities.mr* self) {
		// A zero slot means no handle is held.
		return *(int*)self != 0;
	}

	internal static void* GetUtlHandleValue(Utilities.mr* self) {
		return (void*)(*(int*)self);
	}

	internal static void SetThreadLocalInt(Utilities.ms* self, int* value) {
		// The TLS index sits at byte 4. If the calling thread has no slot yet, a 4-byte int is
		// allocated, *value is copied into it, and its address is stored; if @new returns null,
		// null is stored and the value is dropped. Otherwise the existing int is overwritten in
		// place.
		int* _Ptr = (int*)TlsGetValue(*(uint*)(((byte*)self) + 4));
		if (_Ptr == null) {
			int* ptr = (int*)@new(4u);
			int* _Ptr2;
			if (ptr != null) {
				*ptr = *value;
				_Ptr2 = ptr;
			} else {
				_Ptr2 = null;
			}
			TlsSetValue(*(uint*)(((byte*)self) + 4), (void*)_Ptr2);
		} else {
			*_Ptr = *value;
		}
	}

	internal static int* GetThreadLocalInt(Utilities.ms* self) {
		// On a thread's first call this creates a zero-initialised int, then reads the slot again,
		// so it returns that thread's own int, or null if the allocation returned null.
		if (TlsGetValue(*(uint*)(((byte*)self) + 4)) == null) {
			int* ptr = (int*)@new(4u);
			int* _Ptr;
			if (ptr != null) {
				*ptr = 0;
				_Ptr = ptr;
			} else {
				_Ptr = null;
			}
			TlsSetValue(*(uint*)(((byte*)self) + 4), (void*)_Ptr);
		}
		return (int*)TlsGetValue(*(uint*)(((byte*)self) + 4));
	}

	internal static void ReleaseThreadLocalInt(Utilities.ms* self) {
		int* _Ptr = (int*)TlsGetValue(*(uint*)(((byte*)self) + 4));
		// Frees only the calling thread's int and clears its slot, so that thread's next
		// GetThreadLocalInt allocates a fresh zero; other threads keep their own allocations.
		if (_Ptr != null) {
			delete((void*)_Ptr);
			TlsSetValue(*(uint*)(((byte*)self) + 4), null);
		}
	}

	internal static std.jb* AssignTimerPtr(std.jb* self, Timers.TimerQueueTimers.Timer* _Ptr) {
		*(int*)self = (int)_Ptr;
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static std.jb* MoveTimerPtr(std.jb* self, std.jb* _Right) {
		// Reads the source, zeroes it, then stores the value in self, so after the move only self
		// holds the pointer. If self and _Right are the same slot, the final write restores the
		// value, so nothing is lost.
		Timers.TimerQueueTimers.Timer* result = (Timers.TimerQueueTimers.Timer*)(*(int*)_Right);
		*(int*)_Right = 0;
		*(int*)self = (int)result;
		return self;
	}

	internal static Timers.TimerQueueTimers.Timer* GetTimerPtr(std.jb* self) {
		return (Timers.TimerQueueTimers.Timer*)(*(int*)self);
	}

	internal static std.mt* ResetWorkThreadVector(std.mt* self) {
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		*(int*)(((byte*)self) + 12) = 0;
		return self;
	}

	internal static void ClearWorkThreadVector(std.mt* self) {
		uint buffer = *(uint*)(((byte*)self) + 4);
		if (buffer != 0u) {
			// Frees the block at begin with delete, then zeroes all three slots so the vector
			// reads as empty.
			delete(buffer);
		}
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		*(int*)(((byte*)self) + 12) = 0;
	}

	internal static uint GetWorkThreadCount(std.mt* self) {
		uint offset = *(uint*)(((byte*)self) + 4);
		int count;
		if (offset == 0u) {
			count = 0;
		} else {
			// Count of 4-byte pointers, (end - begin) >> 2; for example, begin 0x3000 and end
			// 0x300C give 3. An empty vector returns 0 without reading end.
			count = *(int*)(((byte*)self) + 8) - (int)offset >> 2;
		}
		return (uint)count;
	}

	internal static Threads.CompletionPortThreadPool.WorkThread** GetWorkThreadAt(std.mt* self, uint _Pos) {
		uint offset = *(uint*)(((byte*)self) + 4);
		if (offset == 0u || _Pos >= (uint)(*(int*)(((byte*)self) + 8) - (int)offset >> 2)) {
			_invalid_parameter_noinfo();
		}
		// Uses the same bounds rule as GetWorkThreadCount and returns begin + 4 * pos.
		return (Threads.CompletionPortThreadPool.WorkThread**)(int)(_Pos * 4u + *(int*)(((byte*)self) + 4));
	}

	internal static std.mu* AssignCompletionPortAction(std.mu* self, Threads.ICompletionPortAction* _Ptr) {
		*(int*)self = (int)_Ptr;
		return self;
	}

	internal static DataBus.ee* SetDataBusValue(DataBus.ee* self, int value) {
		*(int*)self = value;
		return self;
	}

	internal static DataBus.ee* ResetDataBusValue(DataBus.ee* self) {
		*(int*)self = unchecked((int)4294967295u);
		return self;
	}

	internal static int GetDataBusValue(DataBus.ee* self) {
		return *(int*)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DataBusValuesDiffer(DataBus.ee* left, DataBus.ee* right) {
		return *(int*)left != *(int*)right;
	}

	internal static DataBus.mv* InitDataBusNode(DataBus.mv* self, int data, char* description, DataBus.mv** root) {
		*(int*)self = data;
		*(int*)(((byte*)self) + 4) = (int)description;
		*(int*)(((byte*)self) + 8) = 0;
		// Pushes the node onto the head of a singly linked list: next at byte 8 takes the old head
		// (0 for an empty list), then root points to self. If root held A, afterwards the list is
		// B then A.
		uint head = *(uint*)root;
		if (head != 0u) {
			*(int*)(((byte*)self) + 8) = (int)head;
		}
		*(int*)root = (int)self;
		return self;
	}

	internal static DataBus.ef* SetDataBusFlag(DataBus.ef* self, int value) {
		*(int*)self = value;
		return self;
	}

	internal static DataBus.ef* ResetDataBusFlag(DataBus.ef* self) {
		*(int*)self = 0;
		return self;
	}

	internal static int GetDataBusFlag(DataBus.ef* self) {
		return *(int*)self;
	}

	internal static DataBus.mw* SetDataBusCounter(DataBus.mw* self, int value) {
		*(int*)self = value;
		return self;
	}

	internal static DataBus.mw* ResetDataBusCounter(DataBus.mw* self) {
		*(int*)self = 0;
		return self;
	}

	internal static int GetDataBusCounter(DataBus.mw* self) {
		return *(int*)self;
	}

	internal static void ClearByteBuffer(std.mx* self) {
		// Byte buffer with the same begin, end and capacity layout; clearing frees begin and
		// zeroes all three slots.
		uint buffer = *(uint*)(((byte*)self) + 4);
		if (buffer != 0u) {
			delete(buffer);
		}
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		*(int*)(((byte*)self) + 12) = 0;
	}

	internal static uint GetByteBufferSize(std.mx* self) {
		uint offset = *(uint*)(((byte*)self) + 4);
		int size;
		if (offset == 0u) {
			size = 0;
		} else {
			// Size in bytes is end - begin, with no shift.
			size = *(int*)(((byte*)self) + 8) - (int)offset;
		}
		return (uint)size;
	}

	internal static byte* GetByteAt(std.mx* self, uint _Pos) {
		// GetByteAt and GetByteAtIndex run the same bounds check and return the same address,
		// begin + pos.
		uint offset = *(uint*)(((byte*)self) + 4);
		if (offset == 0u || _Pos >= (uint)(*(int*)(((byte*)self) + 8) - (int)offset)) {
			_invalid_parameter_noinfo();
		}
		return (byte*)(int)(_Pos + *(int*)(((byte*)self) + 4));
	}

	internal static byte* GetByteAtIndex(std.mx* self, uint _Pos) {
		uint offset = *(uint*)(((byte*)self) + 4);
		if (offset == 0u || _Pos >= (uint)(*(int*)(((byte*)self) + 8) - (int)offset)) {
			_invalid_parameter_noinfo();
		}
		return (byte*)(int)(_Pos + *(int*)(((byte*)self) + 4));
	}

	internal static std.hj.iterator* CreateHashIteratorAt(std.hj* self, std.hj.iterator* result) {
		*(int*)(((byte*)result) + 4) = *(int*)(((byte*)self) + 4);
		*(int*)result = (int)self;
		return result;
	}

	internal static jj* InitTaggedString(jj* self, char* tag) {
		// fsb builds the std.ja at offset 0 from tag; a bool flag follows at byte 28, and both
		// flag getters return that same address.
		fsb((std.ja*)self, tag);
		return self;
	}

	internal static bool* GetTaggedFlagAddress(jj* self) {
		return (bool*)(((byte*)self) + 28);
	}

	internal static bool* GetTaggedFlagRef(jj* self) {
		return (bool*)(((byte*)self) + 28);
	}

	internal static std.ja* GetTaggedStringAddress(jk* self) {
		// jk keeps its std.ja at byte 28, and both getters return its address.
		return (std.ja*)(((byte*)self) + 28);
	}

	internal static std.ja* GetTaggedStringRef(jk* self) {
		return (std.ja*)(((byte*)self) + 28);
	}

	internal static std.na* ResetStringSlot(std.na* self) {
		*(int*)self = 0;
		*(int*)(((byte*)self) + 4) = 0;
		((byte*)self)[8] = 0;
		return self;
	}

	internal static std.hj.const_iterator* ResetConstIterator(std.hj.const_iterator* self) {
		*(int*)self = 0;
		*(int*)(((byte*)self) + 4) = 0;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ConstIteratorEquals(std.hj.const_iterator* self, std.hj.const_iterator* _Right) {
		uint owner = *(uint*)self;
		// Both iterators must belong to the same nonzero container, stored in slot 0; otherwise
		// _invalid_parameter_noinfo is called.
		if (owner == 0u || (int)owner != *(int*)_Right) {
			_invalid_parameter_noinfo();
		}
		// Returns true when the positions in slot 4 differ.
		return *(int*)(((byte*)self) + 4) != *(int*)(((byte*)_Right) + 4);
	}

	internal static msclr.nb* CreateGCHandleRef(msclr.nb* self, string _ptr) {
		*(int*)self = (int)GCHandle.ToIntPtr(GCHandle.Alloc(_ptr))
			.ToPointer();
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static msclr.nb* MoveGCHandleRef(msclr.nb* self, msclr.nb* _right) {
		*(int*)self = (int)GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr(new IntPtr(*(int*)_right))
			.Target))
			.ToPointer();
		GCHandle rightHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)_right));
		// Only the target is cleared; the right handle stays allocated and now holds null.
		rightHandle.Target = (object)null;
		return self;
	}

	internal static msclr.nb* AssignGCHandleString(msclr.nb* self, string _right) {
		SetHandleTarget(self, _right);
		return self;
	}

	internal static string GetGCHandleString(msclr.nb* self) {
		return (string)GCHandle.FromIntPtr(new IntPtr(*(int*)self))
			.Target;
	}

	internal static string GetGCHandleSafeBool(msclr.nb* self) {
		// Returns one of two marker values from msclr._detail_class depending on whether the
		// target is null; the string itself is never returned.
		string _Ptr = (string)GCHandle.FromIntPtr(new IntPtr(*(int*)self))
			.Target;
		string result;
		if (_Ptr != null) {
			result = msclr._detail_class._safe_true;
		} else {
			result = msclr._detail_class._safe_false;
		}
		return result;
	}

	internal static std.jn* ResetVectorStorage(std.jn* self) {
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		*(int*)(((byte*)self) + 12) = 0;
		return self;
	}

	internal static void ClearVectorStorage(std.jn* self) {
		uint buffer = *(uint*)(((byte*)self) + 4);
		if (buffer != 0u) {
			delete(buffer);
		}
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		*(int*)(((byte*)self) + 12) = 0;
	}

	internal static std.ContainerRefA* GetVectorForwardIterator(std.jn* self, std.ContainerRefA* result) {
		c.Profile.Accounts.Item** ptr = *(c.Profile.Accounts.Item***)(((byte*)self) + 4);
		*(int*)result = 0;
		if ((uint)ptr > *(uint*)(((byte*)self) + 8)) {
			_invalid_parameter_noinfo();
		}
		*(int*)result = (int)self;
		*(int*)(((byte*)result) + 4) = (int)ptr;
		return result;
	}

	internal static std.ContainerRefA* GetVectorReverseIterator(std.jn* self, std.ContainerRefA* result) {
		// Reverse iterator: the same steps as the forward one, but positioned at end, and it fails
		// when begin lies past end.
		c.Profile.Accounts.Item** ptr = *(c.Profile.Accounts.Item***)(((byte*)self) + 8);
		*(int*)result = 0;
		if (*(uint*)(((byte*)self) + 4) > (uint)ptr) {
			_invalid_parameter_noinfo();
		}
		*(int*)result = (int)self;
		*(int*)(((byte*)result) + 4) = (int)ptr;
		return result;
	}

	internal static uint GetVectorElementCount(std.jn* self) {
		uint offset = *(uint*)(((byte*)self) + 4);
		int count;
		if (offset == 0u) {
			count = 0;
		} else {
			// Count of 4-byte element pointers, (end - begin) >> 2, or 0 when begin is zero.
			count = *(int*)(((byte*)self) + 8) - (int)offset >> 2;
		}
		return (uint)count;
	}

	internal static std.nc* AssignBindingPtr(std.nc* self, c.Profile.Binding* _Ptr) {
		*(int*)self = (int)_Ptr;
		return self;
	}

	internal static void DisposeBindingPtr(std.nc* self) {
		// When non-null, the binding is destroyed with duy and then freed with delete; the slot
		// still holds the old address afterwards.
		c.Profile.Binding* ptr = *(c.Profile.Binding**)self;
		if (ptr != null) {
			duy(ptr);
			delete((void*)ptr);
		}
	}

	internal static c.Profile.Binding* GetBindingPtr(std.nc* self) {
		return (c.Profile.Binding*)(*(int*)self);
	}

	internal static void ReplaceBindingPtr(std.nc* self, c.Profile.Binding* _Ptr) {
		uint previous = *(uint*)self;
		// The old binding is destroyed only when it differs from the new one, so passing the held
		// pointer keeps it alive, while passing null destroys it and leaves the slot empty.
		if ((uint)_Ptr != previous) {
			c.Profile.Binding* ptr = (c.Profile.Binding*)previous;
			if (ptr != null) {
				duy(ptr);
				delete((void*)ptr);
			}
		}
		*(int*)self = (int)_Ptr;
	}

	internal static std.nd* AssignAuthorizationPtr(std.nd* self, c.Authorization* _Ptr) {
		*(int*)self = (int)_Ptr;
		return self;
	}

	internal static void DisposeAuthorizationPtr(std.nd* self) {
		c.Authorization* ptr = *(c.Authorization**)self;
		if (ptr != null) {
			dax((std.ji*)ptr);
			delete((void*)ptr);
		}
	}

	internal static c.Authorization* GetAuthorizationPtr(std.nd* self) {
		return (c.Authorization*)(*(int*)self);
	}

	internal static void ReplaceAuthorizationPtr(std.nd* self, c.Authorization* _Ptr) {
		// Same replace rule as ReplaceBindingPtr: the old object is destroyed only when it differs
		// from _Ptr.
		uint previous = *(uint*)self;
		if ((uint)_Ptr != previous) {
			c.Authorization* ptr = (c.Authorization*)previous;
			if (ptr != null) {
				dax((std.ji*)ptr);
				delete((void*)ptr);
			}
		}
		*(int*)self = (int)_Ptr;
	}

	internal static std.ne* AssignAccountsPtr(std.ne* self, c.Profile.Accounts* _Ptr) {
		*(int*)self = (int)_Ptr;
		return self;
	}

	internal static c.Profile.Accounts* GetAccountsPtr(std.ne* self) {
		return (c.Profile.Accounts*)(*(int*)self);
	}

	internal static std.ja* GetJoPayload(jo* self) {
		// jo, jp and jq each keep a std.ja at byte 28, and these getters return its address.
		return (std.ja*)(((byte*)self) + 28);
	}

	internal static std.ja* GetJpPayload(jp* self) {
		return (std.ja*)(((byte*)self) + 28);
	}

	internal static std.ja* GetJqPayload(jq* self) {
		return (std.ja*)(((byte*)self) + 28);
	}

	internal static jr* InitJrTag(jr* self, char* tag) {
		// fsb builds the std.ja at offset 0 from tag, and the matching Get*Flags returns the int
		// at byte 28; jr, js, jt and ju share this layout.
		fsb((std.ja*)self, tag);
		return self;
	}

	internal static int* GetJrFlags(jr* self) {
		return (int*)(((byte*)self) + 28);
	}

	internal static js* InitJsTag(js* self, char* tag) {
		fsb((std.ja*)self, tag);
		return self;
	}

	internal static int* GetJsFlags(js* self) {
		return (int*)(((byte*)self) + 28);
	}

	internal static jt* InitJtTag(jt* self, char* tag) {
		fsb((std.ja*)self, tag);
		return self;
	}

	internal static int* GetJtFlags(jt* self) {
		return (int*)(((byte*)self) + 28);
	}

	internal static ju* InitJuTag(ju* self, char* tag) {
		fsb((std.ja*)self, tag);
		return self;
	}

	internal static int* GetJuFlags(ju* self) {
		return (int*)(((byte*)self) + 28);
	}

	internal static StateMachine.jv* GetFsmCurrentState(StateMachine.nf* self) {
		// The current-state pointer is stored at byte 8 of the state machine.
		return (StateMachine.jv*)(*(int*)(((byte*)self) + 8));
	}

	internal static void OnFsmStateChange(StateMachine.nf* self, StateMachine.jv* previous, StateMachine.jv* current) {
	}

	internal static c.Msg_Action_Helper.Msg_Action_Event* GetMsgActionEventPayload(StateMachine.StateHandler* self) {
		// The event payload starts at byte 4, the same place RunWaitForFileProcessingState reads
		// the event code from.
		return (c.Msg_Action_Helper.Msg_Action_Event*)(((byte*)self) + 4);
	}

	internal static Exchange2_ActionState* GetExchangeActionState(StateMachine.jv* self) {
		// The action state is embedded at byte 4 of the state object.
		return (Exchange2_ActionState*)(((byte*)self) + 4);
	}

	internal static std.MoveOnlyActionPointer* AssignFsmAction(std.MoveOnlyActionPointer* self, StateMachine.IAction* _Ptr) {
		*(int*)self = (int)_Ptr;
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static std.MoveOnlyActionPointer* MoveFsmAction(std.MoveOnlyActionPointer* self, std.MoveOnlyActionPointer* _Right) {
		StateMachine.IAction* result = (StateMachine.IAction*)(*(int*)_Right);
		*(int*)_Right = 0;
		*(int*)self = (int)result;
		return self;
	}

	internal static StateMachine.IAction* GetFsmAction(std.MoveOnlyActionPointer* self) {
		return (StateMachine.IAction*)(*(int*)self);
	}

	internal static StateMachine.jv* SelectFsmTransition(StateMachine.nj* self, c.Msg_Action* mashine, StateMachine.StateHandler* @event) {
		// Always returns null, whatever the machine or event.
		return null;
	}

	internal static void ExecuteFsmTransition(StateMachine.nj* self, c.Msg_Action* mashine, StateMachine.StateHandler* evnt) {
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FsmEventMatchesCode(StateMachine.StateArc* self, StateMachine.StateHandler* evnt) {
		// Matches when the event's code at byte 4 equals the arc's code at byte 8; the arc's
		// target state is at byte 4.
		return *(int*)(((byte*)evnt) + 4) == *(int*)(((byte*)self) + 8);
	}

	internal static StateMachine.jv* GetFsmTargetState(StateMachine.StateArc* self) {
		return (StateMachine.jv*)(*(int*)(((byte*)self) + 4));
	}

	internal static std.nl* ResetFsmEventQueue(std.nl* self) {
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		*(int*)(((byte*)self) + 12) = 0;
		return self;
	}
}
