namespace RenteNix.APISecureConnect {
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void ConnectionStringCompletedEventHandler(object sender, ConnectionStringCompletedEventArgs e);
 [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
 public delegate void ConnectionStringCompleteCompletedEventHandler(object sender, ConnectionStringCompleteCompletedEventArgs e);
}
