<?xml version="1.0" encoding="UTF-8"?>
<!-- Página HTML de un documento Babel: el nombre de cada elemento con su texto, anidados. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="UTF-8" />
  <xsl:strip-space elements="*" />

  <xsl:template match="/">
    <html>
      <body>
        <xsl:apply-templates />
      </body>
    </html>
  </xsl:template>

  <xsl:template match="*">
    <div style="margin-left: 1em">
      <b><xsl:value-of select="local-name()" /></b>
      <xsl:text> </xsl:text>
      <xsl:apply-templates />
    </div>
  </xsl:template>
</xsl:stylesheet>
