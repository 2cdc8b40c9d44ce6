namespace RenteNix.APISecureConnect {
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void ConnectionStringCompletedEventHandler(object sender, ConnectionStringCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void ConnectionStringCompleteCompletedEventHandler(object sender, ConnectionStringCompleteCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public partial class TestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal TestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
   this.results = results;
  }
  public string Result {
   get {
    this.RaiseExceptionIfNecessary();
    return ((string)(this.results[0]));
   }
  }
 }
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public partial class ConnectionStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal ConnectionStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
   this.results = results;
  }
  public string Result {
   get {
    this.RaiseExceptionIfNecessary();
    return ((string)(this.results[0]));
   }
  }
 }
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public partial class ConnectionStringCompleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal ConnectionStringCompleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
   this.results = results;
  }
  public string Result {
   get {
    this.RaiseExceptionIfNecessary();
    return ((string)(this.results[0]));
   }
  }
 }
}
