<%@ Control Language="C#" AutoEventWireup="true" CodeFile="wuc_MenuMaster.ascx.cs" Inherits="Admin_wuc_MenuMaster" %>
<div class="toolbar">
    <h2><asp:Label ID="lblPageHEading" runat="server" /></h2>
    <asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click" />
    <asp:Button ID="btnEdit" runat="server" Text="Edit" OnClick="btnEdit_Click" />
    <asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
</div>
