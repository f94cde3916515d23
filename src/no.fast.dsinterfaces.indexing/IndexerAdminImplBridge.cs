/*
 * Servant-side adapter that lets the CORBA skeleton indexer_adminPOA call a local IIndexerAdmin;
 * each override passes its argument unchanged to the wrapped implementation. A local InternalError
 * is rethrown as the IDL internal_error with the GetWhat text, which indexer_adminPOA.Invoke_
 * catches and marshals as an exception reply. The middleware SystemException is passed on as is,
 * and other exceptions are not caught here.
 */
namespace no.fast.dsinterfaces.indexing {
using System;

/// <summary>
/// Internal, so only code in this assembly can construct it, as IndexerAdminServantHandle does in
/// its constructor.
/// </summary>
internal class IndexerAdminImplBridge : interfaces.indexing.indexer_adminPOA {
  /// <summary>
  /// Stores the implementation that every override forwards to for the lifetime of the bridge.
  /// </summary>
  public IndexerAdminImplBridge(IIndexerAdmin impl) {
    this.impl = impl;
  }
  
  /// <summary>
  /// Seconds are passed through without range checks; whether zero or negative values are accepted
  /// is up to the implementation.
  /// </summary>
  public override void SetSmallestIndexDelay(int seconds) {
    try {
      impl.SetSmallestIndexDelay(seconds);
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        // The IDL exception carries only the text; the local exception object itself is not sent
        // to the remote caller.
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      // Left untranslated, so the CORBA layer receives the middleware SystemException itself.
      throw ex;
    } 
  }

  public override void SetBlacklistInterval(int seconds) {
    try {
      impl.SetBlacklistInterval(seconds);
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void SetPropertyUpdateInterval(int seconds) {
    try {
      impl.SetPropertyUpdateInterval(seconds);
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void SetDeleteDocsInterval(int seconds) {
    try {
      impl.SetDeleteDocsInterval(seconds);
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void SetNextIndexTrigger(int value) {
    try {
      impl.SetNextIndexTrigger(value);
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void SetHoursUntilRemove(int value) {
    try {
      impl.SetHoursUntilRemove(value);
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  /// <summary>
  /// The query text is forwarded unchanged, with no parsing or validation here.
  /// </summary>
  public override void AddPurgeQuery(string query) {
    try {
      impl.AddPurgeQuery(query);
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  /// <summary>
  /// Suspend and Resume, and the indexing and docapi pairs below, are independent calls. The bridge
  /// keeps no state, so any ordering rules between them belong to the implementation.
  /// </summary>
  public override void Suspend() {
    try {
      impl.Suspend();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void Resume() {
    try {
      impl.Resume();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void SuspendIndexing() {
    try {
      impl.SuspendIndexing();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void ResumeIndexing() {
    try {
      impl.ResumeIndexing();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void SuspendDocapi() {
    try {
      impl.SuspendDocapi();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void ResumeDocapi() {
    try {
      impl.ResumeDocapi();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  /// <summary>
  /// Like every other override, this adds nothing before or after the call, so the implementation
  /// sees exactly one ResetIndex per remote request.
  /// </summary>
  public override void ResetIndex() {
    try {
      impl.ResetIndex();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void ForceCleanup() {
    try {
      impl.ForceCleanup();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  public override void ReprocessFtStore() {
    try {
      impl.ReprocessFtStore();
    } catch (no.fast.dsinterfaces.indexing.InternalError ex) {
      
        throw new interfaces.indexing.internal_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  /// <summary>
  /// The only state of the bridge; it is never replaced after construction.
  /// </summary>
  private IIndexerAdmin impl;
}
}
