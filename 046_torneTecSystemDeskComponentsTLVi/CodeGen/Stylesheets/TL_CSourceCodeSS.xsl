<?xml version="1.0" encoding="UTF-8"?>
<!--
  C source code stylesheet: turns the code model documents of the RTE code generator into C text.
  A document is a whole code file (TL:c-source-file), or one statement or expression that the
  generator renders on its own (RteILFactory.ToCode). The generator imports this stylesheet after its
  configuration stylesheet (which defines $configFileRoot and $useCompilerAb) and sets text output.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
                xmlns:TL="http://www.tornetec.de/TargetLink" exclude-result-prefixes="TL">

  <xsl:output method="text"/>
  <xsl:strip-space elements="*"/>

  <xsl:variable name="nl" select="'&#10;'"/>
  <xsl:variable name="spaces" select="'                                                                                '"/>

  <!-- ===================================================================== documents -->
  <xsl:template match="/">
    <xsl:choose>
      <xsl:when test="TL:c-source-file | TL:statement | TL:statement-comment">
        <xsl:apply-templates select="*"/>
      </xsl:when>
      <xsl:otherwise>
        <xsl:apply-templates select="*" mode="x"/>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="TL:c-source-file">
    <xsl:apply-templates select="TL:tl-info-header"/>
    <xsl:if test="@HeaderFile = 'yes'">
      <xsl:value-of select="concat('#ifndef ', @module-definition-name, $nl, '#define ', @module-definition-name, $nl)"/>
    </xsl:if>
    <xsl:apply-templates select="*[not(self::TL:tl-info-header)]"/>
    <xsl:if test="@HeaderFile = 'yes'">
      <xsl:value-of select="concat($nl, '#endif /* ', @module-definition-name, ' */', $nl)"/>
    </xsl:if>
    <xsl:value-of select="concat($nl, @cooked-comment)"/>
  </xsl:template>

  <xsl:template match="TL:tl-info-header">
    <xsl:value-of select="concat('/', ../@fill-comment-line, $nl)"/>
    <xsl:value-of select="concat(' *** File: ', ../@file-name, $nl)"/>
    <xsl:if test="TL:model-info">
      <xsl:value-of select="concat(' *** ', TL:model-info/@info, $nl)"/>
    </xsl:if>
    <xsl:for-each select="TL:cg-greet">
      <xsl:value-of select="concat(' ***', @text, $nl)"/>
    </xsl:for-each>
    <xsl:for-each select="TL:generation-date">
      <xsl:value-of select="concat(' ***', @text)"/>
    </xsl:for-each>
    <xsl:value-of select="TL:version-info/@text"/>
    <xsl:for-each select="TL:copyright-info">
      <xsl:value-of select="concat(' *** ', @text, $nl)"/>
    </xsl:for-each>
    <xsl:value-of select="concat(' ', ../@fill-comment-line, '/', $nl, $nl)"/>
  </xsl:template>

  <!-- ===================================================================== statements -->
  <!-- spaces for the nesting depth: numberOfIndentSpaces per enclosing braced block -->
  <xsl:template name="indent">
    <xsl:variable name="per">
      <xsl:choose>
        <xsl:when test="/TL:c-source-file/@numberOfIndentSpaces">
          <xsl:value-of select="/TL:c-source-file/@numberOfIndentSpaces"/>
        </xsl:when>
        <xsl:otherwise>4</xsl:otherwise>
      </xsl:choose>
    </xsl:variable>
    <xsl:value-of select="substring($spaces, 1, $per * count(ancestor::TL:block[@braces = 'yes']))"/>
  </xsl:template>

  <xsl:template match="TL:statement">
    <xsl:if test="@pre-statement">
      <xsl:value-of select="concat(@pre-statement, $nl)"/>
    </xsl:if>
    <xsl:if test="@cooked-comment">
      <xsl:call-template name="indent"/>
      <xsl:value-of select="concat(@cooked-comment, $nl)"/>
    </xsl:if>
    <xsl:if test="@preDefStatement">
      <xsl:value-of select="concat(@preDefStatement, $nl)"/>
    </xsl:if>
    <xsl:apply-templates select="*"/>
    <xsl:if test="@postDefStatement">
      <xsl:value-of select="concat(@postDefStatement, $nl)"/>
    </xsl:if>
  </xsl:template>

  <xsl:template match="TL:code-section | TL:preprocessor | TL:var-definition | TL:op-expr">
    <xsl:apply-templates select="*"/>
  </xsl:template>

  <!-- an expression standing as a statement -->
  <xsl:template match="TL:statement/TL:expression | TL:block/TL:expression">
    <xsl:call-template name="indent"/>
    <xsl:apply-templates select="." mode="x"/>
    <xsl:value-of select="concat(';', $nl)"/>
  </xsl:template>

  <xsl:template match="TL:cmd-line-expression">
    <xsl:call-template name="indent"/>
    <xsl:value-of select="concat(@name, ';', $nl)"/>
  </xsl:template>

  <xsl:template match="TL:param-macro-no-semicol">
    <xsl:call-template name="indent"/>
    <xsl:value-of select="concat(@name, $nl)"/>
  </xsl:template>

  <xsl:template match="TL:block">
    <xsl:choose>
      <xsl:when test="@braces = 'yes'">
        <xsl:for-each select="..">
          <xsl:call-template name="indent"/>
        </xsl:for-each>
        <xsl:value-of select="concat('{', $nl)"/>
        <xsl:apply-templates select="*"/>
        <xsl:for-each select="..">
          <xsl:call-template name="indent"/>
        </xsl:for-each>
        <xsl:value-of select="concat('}', $nl)"/>
      </xsl:when>
      <xsl:otherwise>
        <xsl:apply-templates select="*"/>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <!-- the body of a function, task, if, loop or case always gets braces -->
  <xsl:template name="body">
    <xsl:param name="block" select="TL:block[1]"/>
    <xsl:call-template name="indent"/>
    <xsl:value-of select="concat('{', $nl)"/>
    <xsl:apply-templates select="$block/*"/>
    <xsl:call-template name="indent"/>
    <xsl:value-of select="concat('}', $nl)"/>
  </xsl:template>

  <xsl:template match="TL:statement-comment">
    <xsl:for-each select="TL:simple/TL:line">
      <xsl:call-template name="indent"/>
      <xsl:choose>
        <xsl:when test="starts-with(@text, '/*')">
          <xsl:value-of select="concat(@text, $nl)"/>
        </xsl:when>
        <xsl:otherwise>
          <xsl:value-of select="concat('/* ', @text, ' */', $nl)"/>
        </xsl:otherwise>
      </xsl:choose>
    </xsl:for-each>
    <xsl:if test="TL:fragmented">
      <xsl:call-template name="indent"/>
      <xsl:value-of select="concat('/*', $nl)"/>
      <xsl:for-each select="TL:fragmented/TL:line">
        <xsl:call-template name="indent"/>
        <xsl:value-of select="concat(' * ', @text, $nl)"/>
      </xsl:for-each>
      <xsl:call-template name="indent"/>
      <xsl:value-of select="concat(' */', $nl)"/>
    </xsl:if>
  </xsl:template>

  <xsl:template match="TL:custom-code">
    <xsl:for-each select="TL:custom-string">
      <xsl:value-of select="concat(@value, $nl)"/>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="TL:function-header-comment">
    <xsl:value-of select="@comment-head"/>
    <xsl:value-of select="@comment-tail"/>
  </xsl:template>

  <!-- ===================================================================== preprocessor -->
  <xsl:template match="TL:include-direc">
    <xsl:value-of select="@pre-statement"/>
    <xsl:choose>
      <xsl:when test="@system = 'yes'">
        <xsl:value-of select="concat('#include &lt;', @name, '&gt;', $nl)"/>
      </xsl:when>
      <xsl:otherwise>
        <xsl:value-of select="concat('#include &quot;', @name, '&quot;', $nl)"/>
      </xsl:otherwise>
    </xsl:choose>
    <xsl:value-of select="@post-statement"/>
  </xsl:template>

  <xsl:template match="TL:macro-def">
    <xsl:apply-templates select="TL:function-header-comment"/>
    <xsl:if test="@comment">
      <xsl:value-of select="concat('/* ', @comment, ' */', $nl)"/>
    </xsl:if>
    <xsl:if test="@guard = 'yes'">
      <xsl:value-of select="concat('#ifndef ', TL:symbol-expr/@name, $nl)"/>
    </xsl:if>
    <xsl:value-of select="concat('#define ', TL:symbol-expr/@name)"/>
    <xsl:if test="@param-macro = 'yes'">
      <xsl:text>(</xsl:text>
      <xsl:for-each select="TL:formal-argument">
        <xsl:if test="position() > 1">, </xsl:if>
        <xsl:value-of select="TL:symbol-expr/@name"/>
      </xsl:for-each>
      <xsl:text>)</xsl:text>
    </xsl:if>
    <xsl:choose>
      <xsl:when test="TL:expression">
        <xsl:text> </xsl:text>
        <xsl:apply-templates select="TL:expression" mode="x"/>
      </xsl:when>
      <xsl:when test="TL:statement">
        <xsl:text> \</xsl:text>
        <xsl:value-of select="$nl"/>
        <xsl:variable name="body">
          <xsl:if test="@braces = 'yes'">
            <xsl:value-of select="concat('{', $nl)"/>
          </xsl:if>
          <xsl:apply-templates select="TL:statement"/>
          <xsl:if test="@braces = 'yes'">}</xsl:if>
        </xsl:variable>
        <xsl:call-template name="continue-lines">
          <xsl:with-param name="text" select="$body"/>
        </xsl:call-template>
      </xsl:when>
    </xsl:choose>
    <xsl:value-of select="$nl"/>
    <xsl:if test="@guard = 'yes'">
      <xsl:value-of select="concat('#endif', $nl)"/>
    </xsl:if>
    <xsl:value-of select="@post-statement"/>
  </xsl:template>

  <!-- a macro body spread over lines: every line but the last ends with a backslash -->
  <xsl:template name="continue-lines">
    <xsl:param name="text"/>
    <xsl:variable name="t">
      <xsl:choose>
        <xsl:when test="substring($text, string-length($text)) = $nl">
          <xsl:value-of select="substring($text, 1, string-length($text) - 1)"/>
        </xsl:when>
        <xsl:otherwise>
          <xsl:value-of select="$text"/>
        </xsl:otherwise>
      </xsl:choose>
    </xsl:variable>
    <xsl:choose>
      <xsl:when test="contains($t, $nl)">
        <xsl:value-of select="concat('    ', substring-before($t, $nl), ' \', $nl)"/>
        <xsl:call-template name="continue-lines">
          <xsl:with-param name="text" select="substring-after($t, $nl)"/>
        </xsl:call-template>
      </xsl:when>
      <xsl:otherwise>
        <xsl:value-of select="concat('    ', $t)"/>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="TL:preproc-directive">
    <xsl:value-of select="@if-type"/>
    <xsl:if test="TL:expression">
      <xsl:text> </xsl:text>
      <xsl:apply-templates select="TL:expression" mode="x"/>
    </xsl:if>
    <xsl:value-of select="@post-line"/>
  </xsl:template>

  <!-- ===================================================================== definitions -->
  <xsl:template match="TL:function-def | TL:task-def">
    <xsl:value-of select="$nl"/>
    <xsl:apply-templates select="TL:function-header-comment"/>
    <xsl:choose>
      <xsl:when test="self::TL:task-def">
        <xsl:value-of select="concat('TASK(', TL:symbol-expr/@name, ')', $nl)"/>
      </xsl:when>
      <xsl:otherwise>
        <xsl:call-template name="storage"/>
        <xsl:apply-templates select="TL:type-ident | TL:simple-type-ident" mode="t"/>
        <xsl:value-of select="concat(' ', TL:symbol-expr/@name)"/>
        <xsl:call-template name="args"/>
        <xsl:value-of select="$nl"/>
      </xsl:otherwise>
    </xsl:choose>
    <xsl:call-template name="body"/>
  </xsl:template>

  <xsl:template match="TL:function-decl">
    <xsl:value-of select="@pre-statement"/>
    <xsl:call-template name="storage"/>
    <xsl:apply-templates select="TL:type-ident" mode="t"/>
    <xsl:value-of select="concat(' ', TL:symbol-expr/@name)"/>
    <xsl:call-template name="args"/>
    <xsl:value-of select="concat(';', $nl)"/>
    <xsl:value-of select="@post-statement"/>
  </xsl:template>

  <xsl:template name="storage">
    <xsl:if test="TL:symbol-expr/@storage-class">
      <xsl:value-of select="concat(TL:symbol-expr/@storage-class, ' ')"/>
    </xsl:if>
  </xsl:template>

  <xsl:template name="args">
    <xsl:text>(</xsl:text>
    <xsl:choose>
      <xsl:when test="TL:formal-argument">
        <xsl:for-each select="TL:formal-argument">
          <xsl:if test="position() > 1">, </xsl:if>
          <xsl:apply-templates select="." mode="t"/>
        </xsl:for-each>
      </xsl:when>
      <xsl:otherwise>void</xsl:otherwise>
    </xsl:choose>
    <xsl:text>)</xsl:text>
  </xsl:template>

  <xsl:template match="TL:formal-argument" mode="t">
    <xsl:for-each select="TL:symbol-expr">
      <xsl:if test="position() > 1">, </xsl:if>
      <xsl:call-template name="declarator">
        <xsl:with-param name="type" select="preceding-sibling::*[1][self::TL:type-ident]"/>
        <xsl:with-param name="symbol" select="."/>
      </xsl:call-template>
    </xsl:for-each>
  </xsl:template>

  <!-- scalar, vector, matrix and struct/union variables -->
  <xsl:template match="TL:scalar-def | TL:vector-def | TL:matrix-def | TL:strunion-def">
    <xsl:call-template name="indent"/>
    <xsl:call-template name="storage"/>
    <xsl:if test="TL:symbol-expr/@const = 'yes'">const </xsl:if>
    <xsl:call-template name="declarator">
      <xsl:with-param name="type" select="TL:type-ident[1]"/>
      <xsl:with-param name="symbol" select="TL:symbol-expr"/>
    </xsl:call-template>
    <xsl:variable name="init" select="TL:expression | TL:strunion-const"/>
    <xsl:if test="$init">
      <xsl:text> = </xsl:text>
      <xsl:choose>
        <xsl:when test="count($init) > 1">
          <xsl:text>{</xsl:text>
          <xsl:for-each select="$init">
            <xsl:if test="position() > 1">, </xsl:if>
            <xsl:apply-templates select="." mode="x"/>
          </xsl:for-each>
          <xsl:text>}</xsl:text>
        </xsl:when>
        <xsl:otherwise>
          <xsl:apply-templates select="$init" mode="x"/>
        </xsl:otherwise>
      </xsl:choose>
    </xsl:if>
    <xsl:value-of select="concat(';', $nl)"/>
  </xsl:template>

  <xsl:template match="TL:type-def">
    <xsl:if test="@cooked-comment">
      <xsl:value-of select="concat(@cooked-comment, $nl)"/>
    </xsl:if>
    <xsl:text>typedef </xsl:text>
    <xsl:call-template name="declarator">
      <xsl:with-param name="type" select="TL:type-ident"/>
      <xsl:with-param name="symbol" select="TL:simple-type-ident"/>
    </xsl:call-template>
    <xsl:value-of select="concat(';', $nl)"/>
  </xsl:template>

  <!-- "type name[dims]", or "ret (*name)(args)" for a function pointer -->
  <xsl:template name="declarator">
    <xsl:param name="type"/>
    <xsl:param name="symbol"/>
    <xsl:variable name="fcnPtr" select="$type/descendant-or-self::TL:fcn-pointer-type-ident[1]"/>
    <xsl:choose>
      <xsl:when test="$fcnPtr">
        <xsl:apply-templates select="$fcnPtr/*[1]" mode="t"/>
        <xsl:value-of select="concat(' (*', $symbol/@name, ')(')"/>
        <xsl:for-each select="$fcnPtr/TL:formal-argument">
          <xsl:if test="position() > 1">, </xsl:if>
          <xsl:apply-templates select="." mode="t"/>
        </xsl:for-each>
        <xsl:if test="not($fcnPtr/TL:formal-argument)">void</xsl:if>
        <xsl:text>)</xsl:text>
      </xsl:when>
      <xsl:otherwise>
        <xsl:apply-templates select="$type" mode="t"/>
        <xsl:value-of select="concat(' ', $symbol/@name)"/>
      </xsl:otherwise>
    </xsl:choose>
    <xsl:for-each select="$symbol/TL:dim-descriptor/TL:dimension | $type/TL:dim-descriptor[@dim-size]">
      <xsl:value-of select="concat('[', @dim-size, ']')"/>
    </xsl:for-each>
  </xsl:template>

  <!-- ===================================================================== control flow -->
  <xsl:template match="TL:if">
    <xsl:call-template name="indent"/>
    <xsl:text>if (</xsl:text>
    <xsl:apply-templates select="TL:expression" mode="x"/>
    <xsl:value-of select="concat(')', $nl)"/>
    <xsl:call-template name="body">
      <xsl:with-param name="block" select="TL:block[1]"/>
    </xsl:call-template>
    <xsl:if test="TL:block[2]">
      <xsl:call-template name="indent"/>
      <xsl:value-of select="concat('else', $nl)"/>
      <xsl:call-template name="body">
        <xsl:with-param name="block" select="TL:block[2]"/>
      </xsl:call-template>
    </xsl:if>
  </xsl:template>

  <xsl:template match="TL:for">
    <xsl:call-template name="indent"/>
    <xsl:text>for (</xsl:text>
    <xsl:for-each select="TL:expression">
      <xsl:if test="position() > 1">; </xsl:if>
      <xsl:apply-templates select="." mode="x"/>
    </xsl:for-each>
    <xsl:value-of select="concat(')', $nl)"/>
    <xsl:call-template name="body"/>
  </xsl:template>

  <xsl:template match="TL:while">
    <xsl:call-template name="indent"/>
    <xsl:choose>
      <xsl:when test="@post-checked = 'yes'">
        <xsl:value-of select="concat('do', $nl)"/>
        <xsl:call-template name="body"/>
        <xsl:call-template name="indent"/>
        <xsl:text>while (</xsl:text>
        <xsl:apply-templates select="TL:expression" mode="x"/>
        <xsl:value-of select="concat(');', $nl)"/>
      </xsl:when>
      <xsl:otherwise>
        <xsl:text>while (</xsl:text>
        <xsl:apply-templates select="TL:expression" mode="x"/>
        <xsl:value-of select="concat(')', $nl)"/>
        <xsl:call-template name="body"/>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="TL:switch">
    <xsl:call-template name="indent"/>
    <xsl:text>switch (</xsl:text>
    <xsl:apply-templates select="TL:expression" mode="x"/>
    <xsl:value-of select="concat(')', $nl)"/>
    <xsl:call-template name="indent"/>
    <xsl:value-of select="concat('{', $nl)"/>
    <xsl:apply-templates select="TL:case | TL:default"/>
    <xsl:call-template name="indent"/>
    <xsl:value-of select="concat('}', $nl)"/>
  </xsl:template>

  <xsl:template match="TL:case | TL:default">
    <xsl:call-template name="indent"/>
    <xsl:choose>
      <xsl:when test="self::TL:case">
        <xsl:text>case </xsl:text>
        <xsl:apply-templates select="TL:expression" mode="x"/>
        <xsl:value-of select="concat(':', $nl)"/>
      </xsl:when>
      <xsl:otherwise>
        <xsl:value-of select="concat('default:', $nl)"/>
      </xsl:otherwise>
    </xsl:choose>
    <xsl:apply-templates select="*[not(self::TL:expression)]"/>
  </xsl:template>

  <!-- ===================================================================== types -->
  <xsl:template match="TL:type-ident" mode="t">
    <xsl:apply-templates select="*[not(self::TL:dim-descriptor)]" mode="t"/>
  </xsl:template>

  <xsl:template match="TL:simple-type-ident" mode="t">
    <xsl:choose>
      <xsl:when test="@name">
        <xsl:value-of select="@name"/>
      </xsl:when>
      <xsl:otherwise>
        <xsl:value-of select="@tag"/>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="TL:pointer-type-ident" mode="t">
    <xsl:if test="@type-prefix">
      <xsl:value-of select="concat(@type-prefix, ' ')"/>
    </xsl:if>
    <xsl:if test="@const = 'yes'">const </xsl:if>
    <xsl:if test="@volatile = 'yes'">volatile </xsl:if>
    <xsl:apply-templates select="*" mode="t"/>
    <xsl:text> *</xsl:text>
  </xsl:template>

  <xsl:template match="TL:strunion-type-ident" mode="t">
    <xsl:choose>
      <xsl:when test="@struct = 'yes'">struct</xsl:when>
      <xsl:otherwise>union</xsl:otherwise>
    </xsl:choose>
    <xsl:if test="@tag">
      <xsl:value-of select="concat(' ', @tag)"/>
    </xsl:if>
    <xsl:if test="TL:struct-comp-def">
      <xsl:value-of select="concat(' {', $nl)"/>
      <xsl:for-each select="TL:struct-comp-def">
        <xsl:text>    </xsl:text>
        <xsl:if test="@type-prefix">
          <xsl:value-of select="concat(@type-prefix, ' ')"/>
        </xsl:if>
        <xsl:if test="@const = 'yes'">const </xsl:if>
        <xsl:if test="@volatile = 'yes'">volatile </xsl:if>
        <xsl:call-template name="declarator">
          <xsl:with-param name="type" select="TL:type-ident"/>
          <xsl:with-param name="symbol" select="TL:symbol-expr"/>
        </xsl:call-template>
        <xsl:if test="@width">
          <xsl:value-of select="concat(' : ', @width)"/>
        </xsl:if>
        <xsl:text>;</xsl:text>
        <xsl:if test="@cooked-comment">
          <xsl:value-of select="concat(' ', @cooked-comment)"/>
        </xsl:if>
        <xsl:value-of select="$nl"/>
      </xsl:for-each>
      <xsl:text>}</xsl:text>
    </xsl:if>
  </xsl:template>

  <xsl:template match="TL:fcn-pointer-type-ident" mode="t">
    <xsl:apply-templates select="*[1]" mode="t"/>
    <xsl:text> (*)(</xsl:text>
    <xsl:for-each select="TL:formal-argument">
      <xsl:if test="position() > 1">, </xsl:if>
      <xsl:apply-templates select="." mode="t"/>
    </xsl:for-each>
    <xsl:text>)</xsl:text>
  </xsl:template>

  <xsl:template match="TL:void" mode="t">void</xsl:template>

  <!-- ===================================================================== expressions -->
  <xsl:template match="TL:expression" mode="x">
    <xsl:if test="@braces = 'yes'">(</xsl:if>
    <xsl:apply-templates select="*" mode="x"/>
    <xsl:if test="@braces = 'yes'">)</xsl:if>
  </xsl:template>

  <xsl:template match="TL:op-expr" mode="x">
    <xsl:apply-templates select="*" mode="x"/>
  </xsl:template>

  <xsl:template match="TL:symbol-expr" mode="x">
    <xsl:value-of select="@name"/>
  </xsl:template>

  <xsl:template match="TL:literal-number" mode="x">
    <xsl:value-of select="@value"/>
  </xsl:template>

  <xsl:template match="TL:string-expr" mode="x">
    <xsl:choose>
      <xsl:when test="@quotes = 'yes'">
        <xsl:value-of select="concat('&quot;', @value, '&quot;')"/>
      </xsl:when>
      <xsl:otherwise>
        <xsl:value-of select="@value"/>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="TL:binary-expr" mode="x">
    <xsl:apply-templates select="TL:expression[1]" mode="x"/>
    <xsl:choose>
      <xsl:when test="normalize-space(@operator) = '[]'">
        <xsl:text>[</xsl:text>
        <xsl:apply-templates select="TL:expression[2]" mode="x"/>
        <xsl:text>]</xsl:text>
      </xsl:when>
      <xsl:otherwise>
        <xsl:value-of select="concat(' ', @operator, ' ')"/>
        <xsl:apply-templates select="TL:expression[2]" mode="x"/>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="TL:unary-expr" mode="x">
    <xsl:if test="@postfix != 'yes'">
      <xsl:value-of select="@operator"/>
    </xsl:if>
    <xsl:apply-templates select="TL:expression" mode="x"/>
    <xsl:if test="@postfix = 'yes'">
      <xsl:value-of select="@operator"/>
    </xsl:if>
  </xsl:template>

  <xsl:template match="TL:index-expr" mode="x">
    <xsl:apply-templates select="TL:expression[1]" mode="x"/>
    <xsl:text>[</xsl:text>
    <xsl:apply-templates select="TL:expression[2]" mode="x"/>
    <xsl:text>]</xsl:text>
  </xsl:template>

  <xsl:template match="TL:comp-access-expr" mode="x">
    <xsl:apply-templates select="TL:expression[1]" mode="x"/>
    <xsl:value-of select="@operator"/>
    <xsl:apply-templates select="TL:expression[2]" mode="x"/>
  </xsl:template>

  <xsl:template match="TL:conditional-expr" mode="x">
    <xsl:apply-templates select="TL:expression[1]" mode="x"/>
    <xsl:text> ? </xsl:text>
    <xsl:apply-templates select="TL:expression[2]" mode="x"/>
    <xsl:text> : </xsl:text>
    <xsl:apply-templates select="TL:expression[3]" mode="x"/>
  </xsl:template>

  <xsl:template match="TL:fcn-call-expr" mode="x">
    <xsl:value-of select="concat(TL:symbol-expr/@name, '(')"/>
    <xsl:for-each select="TL:arg-list/TL:expression">
      <xsl:if test="position() > 1">, </xsl:if>
      <xsl:apply-templates select="." mode="x"/>
    </xsl:for-each>
    <xsl:text>)</xsl:text>
  </xsl:template>

  <xsl:template match="TL:cast-expr" mode="x">
    <xsl:text>(</xsl:text>
    <xsl:apply-templates select="TL:type-ident" mode="t"/>
    <xsl:text>)</xsl:text>
    <xsl:apply-templates select="TL:expression" mode="x"/>
  </xsl:template>

  <xsl:template match="TL:vector-const | TL:matrix-const | TL:strunion-const" mode="x">
    <xsl:text>{</xsl:text>
    <xsl:for-each select="*">
      <xsl:if test="position() > 1">, </xsl:if>
      <xsl:apply-templates select="." mode="x"/>
    </xsl:for-each>
    <xsl:text>}</xsl:text>
  </xsl:template>

  <xsl:template match="TL:const-expr" mode="x">
    <xsl:apply-templates select="*" mode="x"/>
  </xsl:template>

  <xsl:template match="TL:return-expr" mode="x">
    <xsl:text>return</xsl:text>
    <xsl:if test="TL:expression">
      <xsl:text> </xsl:text>
      <xsl:apply-templates select="TL:expression" mode="x"/>
    </xsl:if>
  </xsl:template>

  <xsl:template match="TL:break-expr" mode="x">break</xsl:template>

  <!-- statements met inside an expression (a statement rendered on its own) -->
  <xsl:template match="TL:statement" mode="x">
    <xsl:apply-templates select="."/>
  </xsl:template>

</xsl:stylesheet>
