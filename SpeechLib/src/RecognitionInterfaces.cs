/*
 * Declares managed views of native COM interfaces for speech recognition, through which managed
 * code builds grammars, drives a recognition context and reads results. A context hands out
 * grammars through CreateGrammar. Grammars and results lead back to their context through
 * GetRecoContext, and a context rebuilds a result from serialized data through DeserializeResult.
 * The runtime matches each interface to native code only by its Guid and by the order of its
 * declared methods, mapping them one by one onto vtable slots after IUnknown. For methods without
 * PreserveSig, the runtime checks the HRESULT, so a failure code surfaces as an exception rather
 * than a return value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib {
	/// <summary>
	/// The runtime builds a ComImport interface's vtable only from the members declared in that
	/// interface, in declaration order, and the listed base interface adds no slots. Adding,
	/// removing or reordering any member here shifts every later slot, and calls would then reach
	/// the wrong native method.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FRestricted)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("2177DB29-7F45-47D0-8554-067E91C80502")]
	public interface ISpRecoGrammar : ISpGrammarBuilder {
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetGrammar([In] ushort NewLanguage);

		/// <summary>
		/// phInitialState receives an opaque handle. ClearRule, CreateNewState, AddWordTransition,
		/// AddRuleTransition and AddResource take the same kind of nint handle, so managed code
		/// only stores these handles and passes them back. fCreateIfNotExist is a 32-bit int in the
		/// Win32 BOOL style, where zero is false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRule([In, MarshalAs(UnmanagedType.LPWStr)] string pszRuleName, [In] uint dwRuleId, [In] uint dwAttributes, [In] int fCreateIfNotExist, out nint phInitialState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearRule(nint hState);

		/// <summary>
		/// phState is passed by ref, so the caller's value goes in and whatever native code writes
		/// is copied back into the same variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateNewState(nint hState, ref nint phState);

		/// <summary>
		/// Each LPWStr string is marshaled as a null-terminated UTF-16 copy that lives only for the
		/// call. pPropInfo is passed by reference, so native code receives the struct's address.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddWordTransition(nint hFromState, nint hToState, [MarshalAs(UnmanagedType.LPWStr)] string psz, [MarshalAs(UnmanagedType.LPWStr)] string pszSeparators, SPGRAMMARWORDTYPE eWordType, float Weight, [ComAliasName("SpeechLib.SPPROPERTYINFO")] ref SPPROPERTYINFO pPropInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRuleTransition(nint hFromState, nint hToState, nint hRule, float Weight, [ComAliasName("SpeechLib.SPPROPERTYINFO")] ref SPPROPERTYINFO pPropInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddResource([In] nint hRuleState, [In, MarshalAs(UnmanagedType.LPWStr)] string pszResourceName, [In, MarshalAs(UnmanagedType.LPWStr)] string pszResourceValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Commit(uint dwReserved);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetGrammarId(out ulong pullGrammarId);

		/// <summary>
		/// The returned native pointer is wrapped in a runtime-callable wrapper, which holds a
		/// reference until it is released or collected.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRecoContext([MarshalAs(UnmanagedType.Interface)] out ISpRecoContext ppRecoCtxt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCmdFromFile([In, MarshalAs(UnmanagedType.LPWStr)] string pszFileName, [In] SPLOADOPTIONS Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCmdFromObject([In] ref Guid rcid, [In, MarshalAs(UnmanagedType.LPWStr)] string pszGrammarName, [In] SPLOADOPTIONS Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCmdFromResource([In] nint hModule, [In, MarshalAs(UnmanagedType.LPWStr)] string pszResourceName, [In, MarshalAs(UnmanagedType.LPWStr)] string pszResourceType, [In] ushort wLanguage, [In] SPLOADOPTIONS Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCmdFromMemory([In] ref SPBINARYGRAMMAR pGrammar, [In] SPLOADOPTIONS Options);

		/// <summary>
		/// pvDataPrarm is a raw address covering cbDataSize bytes, and the marshaler copies nothing
		/// from it. The caller owns that memory and must keep it valid and unmoved for the whole
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCmdFromProprietaryGrammar([In] ref Guid rguidParam, [In, MarshalAs(UnmanagedType.LPWStr)] string pszStringParam, [In] nint pvDataPrarm, [In] uint cbDataSize, [In] SPLOADOPTIONS Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRuleState([In, MarshalAs(UnmanagedType.LPWStr)] string pszName, nint pReserved, [In] SPRULESTATE NewState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRuleIdState([In] uint ulRuleId, [In] SPRULESTATE NewState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadDictation([In, MarshalAs(UnmanagedType.LPWStr)] string pszTopicName, [In] SPLOADOPTIONS Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnloadDictation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDictationState([In] SPRULESTATE NewState);

		/// <summary>
		/// pText refers to a single UTF-16 unit. Passing ref buffer[0] of a ushort array pins the
		/// array and hands native code its address, and cchText tells native code how many units to
		/// read from there. For example, a five-unit text is sent as ref buffer[0] with cchText 5.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetWordSequenceData([In] ref ushort pText, [In] uint cchText, [In, ComAliasName("SpeechLib.SPTEXTSELECTIONINFO")] ref SPTEXTSELECTIONINFO pInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTextSelection([In, ComAliasName("SpeechLib.SPTEXTSELECTIONINFO")] ref SPTEXTSELECTIONINFO pInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsPronounceable([In, MarshalAs(UnmanagedType.LPWStr)] string pszWord, out SPWORDPRONOUNCEABLE pWordPronounceable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetGrammarState([In] SPGRAMMARSTATE eGrammarState);

		/// <summary>
		/// ppszCoMemErrorText is an optional out string. If native code returns text, the marshaler
		/// turns it into a managed string and frees the native buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveCmd([In, MarshalAs(UnmanagedType.Interface)] IStream pStream, [MarshalAs(UnmanagedType.LPWStr), Optional] out string ppszCoMemErrorText);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetGrammarState(out SPGRAMMARSTATE peGrammarState);
	}


	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FRestricted)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComConversionLoss]
	[Guid("F740A62F-7C15-489E-8234-940A33D9272D")]
	public interface ISpRecoContext : ISpEventSource {
		/// <summary>
		/// This interface's vtable also begins with its own declared members, so the notification
		/// and event members must stay ahead of GetRecognizer in exactly this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetNotifySink([In, MarshalAs(UnmanagedType.Interface)] ISpNotifySink pNotifySink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetNotifyWindowMessage([In, ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, [In] uint Msg, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetNotifyCallbackFunction([In] ref nint pfnCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetNotifyCallbackInterface([In] ref nint pSpCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetNotifyWin32Event();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void WaitForNotifyEvent([In] uint dwMilliseconds);

		/// <summary>
		/// PreserveSig passes the native return value straight back as an nint with no HRESULT
		/// check, so a failure is not raised as an exception. Callers must judge the returned
		/// handle themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		nint GetNotifyEventHandle();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetInterest([In] ulong ullEventInterest, [In] ulong ullQueuedInterest);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetEvents([In] uint ulCount, out SPEVENT pEventArray, out uint pulFetched);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetInfo(out SPEVENTSOURCEINFO pInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRecognizer([MarshalAs(UnmanagedType.Interface)] out ISpRecognizer ppRecognizer);

		/// <summary>
		/// The new grammar's GetRecoContext leads back to a context, so grammar and context can
		/// each reach the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateGrammar([In] ulong ullGrammarID, [MarshalAs(UnmanagedType.Interface)] out ISpRecoGrammar ppGrammar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetStatus(out SPRECOCONTEXTSTATUS pStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetMaxAlternates([In] ref uint pcAlternates);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMaxAlternates([In] uint cAlternates);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAudioOptions([In] SPAUDIOOPTIONS Options, [In] ref Guid pAudioFormatId, [In] ref WaveFormatEx pWaveFormatEx);

		/// <summary>
		/// ppCoMemWFEX is passed by value as an address. The caller supplies the address of a
		/// writable pointer-sized slot, and native code writes through it, because [Out] copies
		/// nothing back into the nint itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAudioOptions([In] ref SPAUDIOOPTIONS pOptions, out Guid pAudioFormatId, [Out] nint ppCoMemWFEX);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeserializeResult([In] ref SPSERIALIZEDRESULT pSerializedResult, [MarshalAs(UnmanagedType.Interface)] out ISpRecoResult ppResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Bookmark([In] SPBOOKMARKOPTIONS Options, [In] ulong ullStreamPosition, [In, ComAliasName("SpeechLib.LONG_PTR")] int lparamEvent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAdaptationData([In, MarshalAs(UnmanagedType.LPWStr)] string pAdaptationData, [In] uint cch);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Pause(uint dwReserved);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Resume(uint dwReserved);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetVoice([In, MarshalAs(UnmanagedType.Interface)] ISpVoice pVoice, [In] int fAllowFormatChanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVoice([MarshalAs(UnmanagedType.Interface)] out ISpVoice ppVoice);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetVoicePurgeEvent([In] ulong ullEventInterest);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVoicePurgeEvent(out ulong pullEventInterest);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetContextState([In] SPCONTEXTSTATE eContextState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetContextState(out SPCONTEXTSTATE peContextState);
	}
	/// <summary>
	/// This interface does not derive from ISpRecoContext. A context wrapper is cast to this type,
	/// which makes the runtime call QueryInterface for this Guid, and a refused query raises
	/// InvalidCastException.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FRestricted)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("BEAD311C-52FF-437F-9464-6B21054CA73D")]
	public interface ISpRecoContext2 {
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetGrammarOptions([In] uint eGrammarOptions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetGrammarOptions(out uint peGrammarOptions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAdaptationData2([In, MarshalAs(UnmanagedType.LPWStr)] string pAdaptationData, uint cch, [In, MarshalAs(UnmanagedType.LPWStr)] string pTopicName, uint eAdaptationSettings, SPADAPTATIONRELEVANCE eRelevance);
	}

	/// <summary>
	/// As with ISpRecoContext2, this interface is reached only by casting a grammar wrapper, which
	/// triggers QueryInterface for this Guid.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FRestricted)]
	[ComConversionLoss]
	[Guid("4B37BC9E-9ED6-44A3-93D3-18F022B79EC3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpRecoGrammar2 {
		/// <summary>
		/// ppCoMemRules must be the address of a pointer-sized slot that native code fills, and
		/// puNumRules receives the number of rules reported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRules([Out] nint ppCoMemRules, out uint puNumRules);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCmdFromFile2([In, MarshalAs(UnmanagedType.LPWStr)] string pszFileName, [In] SPLOADOPTIONS Options, [In, MarshalAs(UnmanagedType.LPWStr)] string pszSharingUri, [In, MarshalAs(UnmanagedType.LPWStr)] string pszBaseUri);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCmdFromMemory2([In] ref SPBINARYGRAMMAR pGrammar, [In] SPLOADOPTIONS Options, [In, MarshalAs(UnmanagedType.LPWStr)] string pszSharingUri, [In, MarshalAs(UnmanagedType.LPWStr)] string pszBaseUri);

		/// <summary>
		/// The rule is identified by both a name and a numeric id, passed together as in
		/// SetRuleWeight.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRulePriority([In, MarshalAs(UnmanagedType.LPWStr)] string pszRuleName, [In] uint ulRuleId, [In] int nRulePriority);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRuleWeight([In, MarshalAs(UnmanagedType.LPWStr)] string pszRuleName, [In] uint ulRuleId, [In] float flWeight);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDictationWeight([In] float flWeight);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetGrammarLoader([In, MarshalAs(UnmanagedType.Interface)] ISpeechResourceLoader pLoader);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSMLSecurityManager([In, MarshalAs(UnmanagedType.Interface)] IInternetSecurityManager pSMLSecurityManager);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FRestricted)]
	[Guid("DA0CD0F9-14A2-4F09-8C2A-85CC48979345")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpRecoCategory {
		/// <summary>
		/// The out parameter gives this method a signature distinct from Object.GetType(). A call
		/// with no argument resolves to the managed runtime type, not to the category type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetType(out SPCATEGORYTYPE peCategoryType);
	}

	/// <summary>
	/// The vtable again comes only from the members declared here, starting with GetPhrase, so
	/// their order must not change.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FRestricted)]
	[ComConversionLoss]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("20B053BE-E235-43CD-9A2A-8D17A48B7842")]
	public interface ISpRecoResult : ISpPhrase {
		/// <summary>
		/// ppCoMemPhrase is a raw address passed by value. Native code writes the phrase pointer
		/// into the slot it names, and no value flows back into the nint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetPhrase([Out] nint ppCoMemPhrase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSerializedPhrase([Out] nint ppCoMemPhrase);

		/// <summary>
		/// ulStart and ulCount pick a range of elements. The out string is converted to a managed
		/// string and its native buffer freed by the marshaler, and pbDisplayAttributes is a single
		/// optional byte copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetText([In] uint ulStart, [In] uint ulCount, [In] int fUseTextReplacements, [MarshalAs(UnmanagedType.LPWStr)] out string ppszCoMemText, [Optional] out byte pbDisplayAttributes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Discard([In] uint dwValueTypes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetResultTimes(out SPRECORESULTTIMES pTimes);

		/// <summary>
		/// ppPhrases is declared as a single interface out value, and pcPhrasesReturned reports how
		/// many phrases native code returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAlternates([In] uint ulStartElement, [In] uint cElements, [In] uint ulRequestCount, [MarshalAs(UnmanagedType.Interface)] out ISpPhraseAlt ppPhrases, out uint pcPhrasesReturned);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAudio([In] uint ulStartElement, [In] uint cElements, [MarshalAs(UnmanagedType.Interface)] out ISpStreamFormat ppStream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SpeakAudio([In] uint ulStartElement, [In] uint cElements, [In] uint dwFlags, out uint pulStreamNumber);

		/// <summary>
		/// ppCoMemSerializedResult is again the address of a caller-supplied pointer slot, filled
		/// by native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Serialize([Out] nint ppCoMemSerializedResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScaleAudio([In] ref Guid pAudioFormatId, [In] ref WaveFormatEx pWaveFormatEx);

		/// <summary>
		/// The result can reach its recognition context directly, so the result is not tied to
		/// whichever wrapper first received it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRecoContext([MarshalAs(UnmanagedType.Interface)] out ISpRecoContext ppRecoContext);
	}
}
