/*
 * Declares the client view of a remote CORBA file object used through IIOP.NET, where each C#
 * method is bound by its FromIdlName attribute to an IDL operation. open, deleteFile and
 * getSizeOfFile name a file by a wide-string file name plus a narrow-string component-type uuid.
 * The read, write, append, close and getSize operations take no file name, so the file they act on
 * is held by the remote object between calls. The hashed variants send or receive a second byte
 * sequence next to the data.
 */
namespace IDMFileMgmnt
{
  using System.Runtime.CompilerServices;
  using Ch.Elca.Iiop.Idl;
  
  
  [InterfaceType(IdlTypeInterface.ConcreteInterface)]
  [RepositoryID("IDL:IDMFileMgmnt/IApplicationFile:1.0")]
  public interface IApplicationFile : tGMisc.IMisc, IIdlEntity
  {
    [FromIdlName("open")]
    long open([StringValue()] [WideChar(true)] string wstrFileName, [StringValue()] [WideChar(false)] string uuidComponentType);
    
    [FromIdlName("close")]
    long close();
    
    [FromIdlName("getSize")]
    long getSize(out int lSize);
    
    [FromIdlName("readBlock")]
    long readBlock(int lSize, [IdlSequence(0)] out byte[] seqFileData);
    
    [FromIdlName("readBlockHashed")]
    long readBlockHashed(int lSize, [IdlSequence(0)] out byte[] seqFileData, [IdlSequence(0)] out byte[] seqHash);
    
    [FromIdlName("read")]
    long read([IdlSequence(0)] out byte[] seqFileData);
    
    [FromIdlName("readHashed")]
    long readHashed([IdlSequence(0)] out byte[] seqFileData, [IdlSequence(0)] out byte[] seqHash);
    
    [FromIdlName("write")]
    long write([IdlSequence(0)] byte[] seqFileData);
    
    [FromIdlName("writeHashed")]
    long writeHashed([IdlSequence(0)] byte[] seqFileData, [IdlSequence(0)] byte[] seqHash);
    
    [FromIdlName("append")]
    long append([IdlSequence(0)] byte[] seqFileData);
    
    [FromIdlName("appendHashed")]
    long appendHashed([IdlSequence(0)] byte[] seqFileData, [IdlSequence(0)] byte[] seqHash);
    
    [FromIdlName("deleteFile")]
    long deleteFile([StringValue()] [WideChar(true)] string wstrFileName, [StringValue()] [WideChar(false)] string uuidComponentType);
    
    [FromIdlName("getSizeOfFile")]
    long getSizeOfFile([StringValue()] [WideChar(true)] string wstrFileName, [StringValue()] [WideChar(false)] string uuidComponentType, out int ulFileSize);
    
    [FromIdlName("fileList")]
    long fileList([StringValue()] [WideChar(false)] string uuidComponentType, [IdlSequence(0)] [StringValue()] [WideChar(true)] out string[] seqFiles);
    
    [FromIdlName("fileListRegEx")]
    long fileListRegEx([WideChar(false)] [StringValue()] string uuidComponentType, [StringValue()] [WideChar(true)] string wstrRegEx, [StringValue()] [IdlSequence(0)] [WideChar(true)] out string[] seqFiles);
  }
}
