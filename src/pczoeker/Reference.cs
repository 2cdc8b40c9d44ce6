namespace RenteNix.pczoeker {
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void setPCStraatnaamCompletedEventHandler(object sender, setPCStraatnaamCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void setPCPlaatsnaamCompletedEventHandler(object sender, setPCPlaatsnaamCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void getPCStraatnaamCompletedEventHandler(object sender, getPCStraatnaamCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void getPCPlaatsnaamCompletedEventHandler(object sender, getPCPlaatsnaamCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void getTegoedCompletedEventHandler(object sender, getTegoedCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public partial class setPCStraatnaamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal setPCStraatnaamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
 public partial class setPCPlaatsnaamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal setPCPlaatsnaamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
 public partial class getPCStraatnaamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal getPCStraatnaamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
 public partial class getPCPlaatsnaamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal getPCPlaatsnaamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
 public partial class getTegoedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
  private object[] results;
  internal getTegoedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
   this.results = results;
  }
  public int Result {
   get {
    this.RaiseExceptionIfNecessary();
    return ((int)(this.results[0]));
   }
  }
 }
}
