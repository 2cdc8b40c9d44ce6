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
}
