namespace RennoVan.ZalmeZoServer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.flightbooking.example/Services", ConfigurationName="ZalmeZoServer.IBuchungsService")]
    public interface IBuchungsService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.flightbooking.example/Services/IBuchungsService/GetFlug", ReplyAction="http://www.flightbooking.example/Services/IBuchungsService/GetFlugResponse")]
        System.IAsyncResult BeginGetFlug(RennoVan.ZalmeZoServer.GetFlugAnfrage request, System.AsyncCallback callback, object asyncState);
        
        RennoVan.ZalmeZoServer.GetFlugAntwort EndGetFlug(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.flightbooking.example/Services/IBuchungsService/GetFluege", ReplyAction="http://www.flightbooking.example/Services/IBuchungsService/GetFluegeResponse")]
        System.IAsyncResult BeginGetFluege(RennoVan.ZalmeZoServer.GetFluegeAnfrage request, System.AsyncCallback callback, object asyncState);
        
        RennoVan.ZalmeZoServer.GetFluegeAntwort EndGetFluege(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.flightbooking.example/Services/IBuchungsService/GetFlughaefen", ReplyAction="http://www.flightbooking.example/Services/IBuchungsService/GetFlughaefenResponse")]
        System.IAsyncResult BeginGetFlughaefen(RennoVan.ZalmeZoServer.GetFlughaefenAnfrage request, System.AsyncCallback callback, object asyncState);
        
        RennoVan.ZalmeZoServer.GetFlughaefenAntwort EndGetFlughaefen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.flightbooking.example/Services/IBuchungsService/GetPassagier", ReplyAction="http://www.flightbooking.example/Services/IBuchungsService/GetPassagierResponse")]
        System.IAsyncResult BeginGetPassagier(RennoVan.ZalmeZoServer.GetPassagierAnfrage request, System.AsyncCallback callback, object asyncState);
        
        RennoVan.ZalmeZoServer.GetPassagierAntwort EndGetPassagier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.flightbooking.example/Services/IBuchungsService/GetPassagiere", ReplyAction="http://www.flightbooking.example/Services/IBuchungsService/GetPassagiereResponse")]
        System.IAsyncResult BeginGetPassagiere(RennoVan.ZalmeZoServer.GetPassagiereAnfrage request, System.AsyncCallback callback, object asyncState);
        
        RennoVan.ZalmeZoServer.GetPassagiereAntwort EndGetPassagiere(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.flightbooking.example/Services/IBuchungsService/SavePassagierSet", ReplyAction="http://www.flightbooking.example/Services/IBuchungsService/SavePassagierSetResponse" +
            "")]
        System.IAsyncResult BeginSavePassagierSet(RennoVan.ZalmeZoServer.SavePassagierSetAnfrage request, System.AsyncCallback callback, object asyncState);
        
        RennoVan.ZalmeZoServer.SavePassagierSetAntwort EndSavePassagierSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.flightbooking.example/Services/IBuchungsService/CreateBuchung", ReplyAction="http://www.flightbooking.example/Services/IBuchungsService/CreateBuchungResponse" +
            "")]
        System.IAsyncResult BeginCreateBuchung(RennoVan.ZalmeZoServer.CreateBuchungAnfrage request, System.AsyncCallback callback, object asyncState);
        
        PririNo.CreateBuchungAntwort EndCreateBuchung(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.flightbooking.example/Services/IBuchungsService/GetFoto", ReplyAction="http://www.flightbooking.example/Services/IBuchungsService/GetFotoResponse")]
        System.IAsyncResult BeginGetFoto(RennoVan.ZalmeZoServer.GetFotoAnfrage request, System.AsyncCallback callback, object asyncState);
        
        RennoVan.ZalmeZoServer.GetFotoAntwort EndGetFoto(System.IAsyncResult result);
    }
}
