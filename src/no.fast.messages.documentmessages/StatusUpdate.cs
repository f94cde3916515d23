/*
 * Reports the outcome of a batch: a success flag, a batch-level error string and a list of
 * per-document errors. It is written as the STATUS_UPDATE code and those three parts, and read
 * back in that order once the code has been consumed.
 */
using System;
using System.Collections;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class StatusUpdate : IStatusUpdate {
		protected bool successful;
		protected string batch_error;
		protected ArrayList errors;
		internal StatusUpdate (bool successful, string batch_error, ArrayList errors) {
			this.successful = successful;
			this.batch_error = batch_error;
			this.errors = errors;
		}
		/// <summary>
		/// Starts with an empty error list, so AddToErrors can be called right away.
		/// </summary>
		internal StatusUpdate (bool successful, string batch_error) {
			this.successful = successful;
			this.batch_error = batch_error;
			this.errors = new ArrayList();
		}
		internal StatusUpdate (NetworkOrderReader i) {
			ReadObject(i);
		}
		public bool GetSuccessful () {
			return successful;
		}
		public void SetSuccessful (bool v) {
			this.successful = v;
		}
		public string GetBatchError () {
			return batch_error;
		}
		public void SetBatchError (string v) {
			this.batch_error = v;
		}
		public ArrayList GetErrors () {
			return errors;
		}
		public void AddToErrors (IDocumentError tmp) {
			this.errors.Add(tmp);
		}
		public void SetErrors (ArrayList c) {
			this.errors = c;
		}
		private void ReadObject (NetworkOrderReader i) {
			// Order is boolean, string, then count, matching WriteObject; the count is read only
			// after both scalar fields.
			successful = i.ReadBoolean();
			batch_error = i.ReadString();
			int errors_size = i.ReadInt32();
			// A negative error count throws PacketException; zero leaves errors empty.
			if (errors_size < 0) {
				throw new PacketException("Negative element count:" + errors_size);
			}
			this.errors = new ArrayList();
			for (int errors_index = 0; errors_index < errors_size; errors_index++) {
				MsgDefs msgcode;
				msgcode = (MsgDefs) i.ReadInt32();
				IDocumentError tmpIDocumentError = null;
				// Only DOCUMENT_ERROR is decoded. Any other code adds a null entry and reads no
				// fields for it.
				if (msgcode == MsgDefs.DOCUMENT_ERROR) {
					tmpIDocumentError = new DocumentError(i);
				}
				this.errors.Add(tmpIDocumentError);
			}
		}
	    public virtual void WriteObject(NetworkOrderWriter o)
	    {
	    	// Layout: the STATUS_UPDATE code, successful, batch_error, the error count, then each
	    	// error with its own code.
	    	o.Write(Convert.ToInt32(MsgDefs.STATUS_UPDATE));
			o.Write(successful);
			o.Write(batch_error);
			o.Write(errors.Count);
			IEnumerator tmpIEnumerator = errors.GetEnumerator();
			// Elements must be IDocumentError, or the cast throws InvalidCastException.
			while (tmpIEnumerator.MoveNext()) {
				((IDocumentError) tmpIEnumerator.Current).WriteObject(o);
			}
	    }
	    public virtual int GetMsgCode() { return (Convert.ToInt32(MsgDefs.STATUS_UPDATE)); }
	}
}
