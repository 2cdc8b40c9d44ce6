namespace RenteNix.smtp2go {
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void AddSMTP2GoLogEntryCompletedEventHandler(object sender, AddSMTP2GoLogEntryCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void ConnectionStringCompletedEventHandler(object sender, ConnectionStringCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public partial class AddSMTP2GoLogEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal AddSMTP2GoLogEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
   this.results = results;
  }
  public bool Result {
   get {
    this.RaiseExceptionIfNecessary();
    return ((bool)(this.results[0]));
   }
  }
 }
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
 [System.Web.Services.WebServiceBinding(Name = "smtp2goSoap", Namespace = "http://tempuri.org/")]
 public partial class smtp2go : System.Web.Services.Protocols.SoapHttpClientProtocol {
  public smtp2go() {
   this.Url = System.Configuration.ConfigurationManager.AppSettings["RenteNix_smtp2go_smtp2go"];
  }
 }
}
