namespace IxriTro {

  /// <summary>
  /// Account service command ids, valued from E_NetCSCmd: binding a person's people type is
  /// cmd_peoplebind_req (10391), answered by cmd_peoplebind_suc (20391).
  /// </summary>
  public enum AccountServiceCMD : ushort {
    CMdAppBindPeopletypeAmendRequest = 10391,
    CMdAppBindPeopletypeAmendResponse = 20391,
  }

}
