/*
 * Adapts a db_write remote stub to the IDbWrite interface. Each write or remove call first packs
 * any message argument into bytes with the Packer singleton. It then forwards the call to the stub
 * and turns the stub's storage-service exceptions and CORBA system exceptions into InternalError,
 * KeyTooLong or the middleware SystemException. The stub is given once at construction and every
 * call shares it.
 */
using System;
using interfaces.storageservice;
using no.fast.messages.storageservice;
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice {
public class DbWriteStubBridge : IDbWrite {
  private db_write stub;
  /// <summary>
  /// Returns true only when NonExistent_ returns false without throwing. Any exception during the
  /// probe yields false instead of propagating.
  /// </summary>
  public bool IsAvailable() {
    bool ret = false;
    try {
      if (!stub.NonExistent_()) ret = true;
    } catch (System.Exception) {
    }
    return ret;
  }
  public DbWriteStubBridge(db_write stub) {
    this.stub = stub;
  }
  /// <summary>
  /// Hands back the same stub the constructor received, so callers can reach operations this bridge
  /// does not wrap.
  /// </summary>
  public db_write GetCorbaStub() {
    return stub;
  }
  /// <summary>
  /// internal_error keeps its error text and traceback, and key_too_long keeps the rejected key. A
  /// CORBA system exception is wrapped with an empty message and passed along as the second
  /// argument.
  /// </summary>
  public void Set(no.fast.messages.storageservice.IDbRecordset Record) {
    try {
      stub.Set(Packer.Instance.Pack(Record));
    } catch (interfaces.storageservice.internal_error e) {
      throw new InternalError(e.Error, e.Traceback);
    } catch (interfaces.storageservice.key_too_long e) {
      throw new KeyTooLong(e.Key);
    } catch (CORBA.SystemException e) {
      throw new no.fast.middleware.SystemException("", e);
    }
  }
  /// <summary>
  /// Uses the same error mapping as Set, but the whole list is packed as one message and sent in
  /// one call.
  /// </summary>
  public void SetList(no.fast.messages.storageservice.IDbRecordsetlist Records) {
    try {
      stub.SetList(Packer.Instance.Pack(Records));
    } catch (interfaces.storageservice.key_too_long e) {
      throw new KeyTooLong(e.Key);
    } catch (interfaces.storageservice.internal_error e) {
      throw new InternalError(e.Error, e.Traceback);
    } catch (CORBA.SystemException e) {
      throw new no.fast.middleware.SystemException("", e);
    }
  }
  /// <summary>
  /// The key is sent as a plain string with no packing. Only internal_error and CORBA system
  /// failures are translated here.
  /// </summary>
  public void Remove(string Key) {
    try {
      stub.Remove(Key);
    } catch (interfaces.storageservice.internal_error e) {
      throw new InternalError(e.Error, e.Traceback);
    } catch (CORBA.SystemException e) {
      throw new no.fast.middleware.SystemException("", e);
    }
  }
  public void RemoveList(no.fast.messages.storageservice.IDbKeylist Keys) {
    try {
      stub.RemoveList(Packer.Instance.Pack(Keys));
    } catch (interfaces.storageservice.internal_error e) {
      throw new InternalError(e.Error, e.Traceback);
    } catch (CORBA.SystemException e) {
      throw new no.fast.middleware.SystemException("", e);
    }
  }
  public void RemoveAll() {
    try {
      stub.RemoveAll();
    } catch (interfaces.storageservice.internal_error e) {
      throw new InternalError(e.Error, e.Traceback);
    } catch (CORBA.SystemException e) {
      throw new no.fast.middleware.SystemException("", e);
    }
  }
  public void Flush() {
    try {
      stub.Flush();
    } catch (interfaces.storageservice.internal_error e) {
      throw new InternalError(e.Error, e.Traceback);
    } catch (CORBA.SystemException e) {
      throw new no.fast.middleware.SystemException("", e);
    }
  }
};
}
