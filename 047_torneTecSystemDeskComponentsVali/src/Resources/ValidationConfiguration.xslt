<?xml version="1.0" encoding="utf-8"?>
<!-- Shows a validation rule configuration file as an HTML table (one row per rule). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:info="urn:AdditionalInformation" exclude-result-prefixes="info">
  <xsl:output method="html" indent="yes" />
  <xsl:template match="/">
    <html>
      <head><title>Validation configuration</title></head>
      <body>
        <h1>Validation configuration</h1>
        <p>File: <xsl:value-of select="info:ConfigFileName()" /> (<xsl:value-of select="info:CurrentDate()" />), version <xsl:value-of select="SystemDeskValidation/Config/Version" /></p>
        <table border="1">
          <tr><th>ID</th><th>Severity</th><th>Name</th><th>Element types</th><th>Description</th><th>Enabled</th></tr>
          <xsl:for-each select="SystemDeskValidation/Rule">
            <tr>
              <td><xsl:value-of select="ID" /></td>
              <td><xsl:value-of select="Severity" /></td>
              <td><xsl:value-of select="Name" /></td>
              <td><xsl:for-each select="ElementType"><xsl:value-of select="." /><br /></xsl:for-each></td>
              <td><xsl:value-of select="Description" /></td>
              <td><xsl:value-of select="Enabled" /></td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
